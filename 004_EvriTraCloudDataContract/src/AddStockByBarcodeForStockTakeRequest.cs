/*
 * Request to add a quantity of a barcode's stock to one stock take; the shop id is handed to the
 * base class.
 */
namespace EvriTra.Cloud.DataContract;

public class AddStockByBarcodeForStockTakeRequest(int shopId, string barcode, int quantity, int stockTakeHeaderId)
	: BaseSingleShopRequest(shopId)
{
	public int StockTakeHeaderId { get; } = stockTakeHeaderId;

	public int Quantity { get; } = quantity;

	public string Barcode { get; } = barcode;
}
