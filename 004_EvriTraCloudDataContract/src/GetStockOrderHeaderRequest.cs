/*
 * Request for a single purchase order header within a shop.
 */
namespace EvriTra.Cloud.DataContract;

public class GetStockOrderHeaderRequest(int shopId, int purchaseOrderHeaderId)
    : BaseSingleShopRequest(shopId)
{
	public int PurchaseOrderHeaderId { get; } = purchaseOrderHeaderId;
}
