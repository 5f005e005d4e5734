/*
 * Request to search stock by a text value for one purchase order. The search is scoped to a
 * creditor and an optional manufacturer within one shop.
 */
namespace EvriTra.Cloud.DataContract;

public class SearchForStockOrderStockRequest(int shopId, string value, int purchaseOrderHeaderId, int creditorId, int? manufacturerId)
	: BaseSingleShopRequest(shopId)
{
	public string Value { get; } = value;

	public int PurchaseOrderHeaderId { get; } = purchaseOrderHeaderId;

	public int CreditorId { get; } = creditorId;

	public int? ManufacturerId { get; } = manufacturerId;
}
