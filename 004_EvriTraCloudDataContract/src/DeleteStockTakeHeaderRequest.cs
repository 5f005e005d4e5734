/*
 * Identifies one stock take header to delete within the shop passed to BaseSingleShopRequest.
 */
namespace EvriTra.Cloud.DataContract;

public class DeleteStockTakeHeaderRequest : BaseSingleShopRequest
{
    public DeleteStockTakeHeaderRequest(int shopId, int stockTakeHeaderId) : base(shopId)
    {
        StockTakeHeaderId = stockTakeHeaderId;
    }

    public int StockTakeHeaderId { get; }
}
