/*
 * Request to delete one purchase order header within a shop.
 */
namespace EvriTra.Cloud.DataContract;

public class DeleteStockOrderHeaderRequest(int shopId, int purchaseOrderHeaderId)
	: BaseSingleShopRequest(shopId)
{
	public int PurchaseOrderHeaderId { get; } = purchaseOrderHeaderId;
}
