/*
 * Holds one integer StockId, which is assigned in the constructor and has no setter.
 */
namespace EvriTra.Cloud.DataContract;

public class UpdateStockResponse : BaseResponse
{
    public UpdateStockResponse(int stockId)
    {
        StockId = stockId;
    }

    public int StockId { get; }
}
