/*
 * Request to delete a single purchase order detail line within a shop.
 */
namespace EvriTra.Cloud.DataContract;

public class DeleteStockOrderDetailsRequest(int shopId, int purchaseOrderDetailId)
	: BaseSingleShopRequest(shopId)
{
	public int PurchaseOrderDetailId { get; } = purchaseOrderDetailId;
}
