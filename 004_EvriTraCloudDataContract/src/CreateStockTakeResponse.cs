/*
 * Holds the integer stock take header id, which the constructor sets once.
 */
namespace EvriTra.Cloud.DataContract;

public class CreateStockTakeResponse : BaseResponse
{
    public CreateStockTakeResponse(int stockTakeHeaderId)
    {
        StockTakeHeaderId = stockTakeHeaderId;
    }

    public int StockTakeHeaderId { get; }
}
