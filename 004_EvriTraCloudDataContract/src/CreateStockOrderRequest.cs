/*
 * Request to create a purchase order header in one shop. It records the creditor, an optional
 * manufacturer, the staff member, a note, the total cost, and the order and invoice references.
 */
namespace EvriTra.Cloud.DataContract;

public class CreateStockOrderRequest(int shopId,
    int creditorId,
    int? manufacturerId,
    int staffId,
    string note,
    decimal totalCost,
    string orderReference,
    string invoiceReference) : BaseSingleShopRequest(shopId)
{
    public int CreditorId { get; } = creditorId;
    public int? ManufacturerId { get; } = manufacturerId;
    public int StaffId { get; } = staffId;
    public string Note { get; } = note;
    /// <summary>
    /// This is a decimal, so money amounts keep exact base-ten values.
    /// </summary>
    public decimal TotalCost { get; } = totalCost;
    public string OrderReference { get; } = orderReference;
    public string InvoiceReference { get; } = invoiceReference;
}
