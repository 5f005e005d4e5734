/*
 * Request to update one purchase order detail line in a shop. It carries the original and supplied
 * quantities plus the in-store, settlement and wholesale prices.
 */
namespace EvriTra.Cloud.DataContract;

public class UpdateStockOrderRequest(int shopId, 
    int purchaseOrderDetailId, 
    int qtyOriginal, 
    int qtySupplied,
    decimal instorePrice,
    decimal settlementPrice,
    decimal wholesalePrice)
	: BaseSingleShopRequest(shopId)
{
	public int PurchaseOrderDetailId { get; } = purchaseOrderDetailId;

	public int QtyOriginal { get; } = qtyOriginal;

	public int QtySupplied { get; } = qtySupplied;

	/// <summary>
	/// All three prices are non-nullable decimals, so every update must send a value for each.
	/// </summary>
	public decimal InstorePrice { get; } = instorePrice;
	public decimal SettlementPrice { get; } = settlementPrice;
	public decimal WholesalePrice { get; } = wholesalePrice;
}
