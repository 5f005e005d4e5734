/*
 * Request for every detail line of one purchase order header.
 */
namespace EvriTra.Cloud.DataContract;

public class GetAllStockOrderDetailsRequest(int shopId, int purchaseOrderHeaderId) : BaseSingleShopRequest(shopId)
{
    public int PurchaseOrderHeaderId { get; } = purchaseOrderHeaderId;
}
