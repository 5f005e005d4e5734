/*
 * Identifies one stock take detail row to delete within the shop passed to BaseSingleShopRequest.
 */
namespace EvriTra.Cloud.DataContract;

public class DeleteStockTakeDetailRequest : BaseSingleShopRequest
{
    public DeleteStockTakeDetailRequest(int shopId, int stockTakeDetailId) : base(shopId)
    {
        StockTakeDetailId = stockTakeDetailId;
    }

    public int StockTakeDetailId { get; }
}
