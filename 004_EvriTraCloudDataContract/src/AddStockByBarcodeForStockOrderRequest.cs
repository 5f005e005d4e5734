/*
 * Request to add stock, found by barcode, to one purchase order in a shop. The shop id goes to the
 * base class, and every other value is a get-only property set once from the constructor.
 */
namespace EvriTra.Cloud.DataContract;

public class AddStockByBarcodeForStockOrderRequest(int shopId,
    int purchaseOrderHeaderId,
    string barcode,
    int quantity,
    int creditorId,
    int? manufactureId)
    : BaseSingleShopRequest(shopId)
{
    public int PurchaseOrderHeaderId { get; } = purchaseOrderHeaderId;
    public int Quantity { get; } = quantity;
    public string Barcode { get; } = barcode;
    public int CreditorId { get; } = creditorId;
    /// <summary>
    /// This is nullable, so a caller may leave out the manufacturer, while a creditor id is always
    /// required.
    /// </summary>
    public int? ManufactureId { get; } = manufactureId;
}
