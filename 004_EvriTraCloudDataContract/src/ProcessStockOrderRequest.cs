/*
 * Request to process one purchase order header; the header id comes before shopId.
 */
namespace EvriTra.Cloud.DataContract;

public class ProcessStockOrderRequest(int purchaseOrderHeaderId, int shopId)
    : BaseSingleShopRequest(shopId)
{
	public int PurchaseOrderHeaderId { get; } = purchaseOrderHeaderId;
}
