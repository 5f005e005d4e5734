/*
 * Holds one integer StockId, which is set in the constructor and never changed.
 */
namespace EvriTra.Cloud.DataContract;

public class CreateStockResponse : BaseResponse
{
    public CreateStockResponse(int stockId)
    {
        StockId = stockId;
    }

    public int StockId { get; }
}
