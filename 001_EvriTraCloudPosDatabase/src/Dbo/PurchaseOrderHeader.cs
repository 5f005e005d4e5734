using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

/// <summary>
/// Purchase order
/// </summary>
[Table("PurchaseOrderHeader")]
public class PurchaseOrderHeader
{
    /// <summary>
    /// Primary key of the purchase order; other rows point back to it through BackorderPOHID,
    /// AltSupplierPOHID and OrigPurchaseOrderHeaderID.
    /// </summary>
    [Key]
    public int PurchaseOrderHeaderID { get; set; }

    public int? CreditorID { get; set; }

    public int? ManufactureID { get; set; }

    public int? StaffID { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value saves as DateTime.MinValue rather than NULL.
    /// </summary>
    public DateTime PurchaseOrderCreatedDT { get; set; }

    public DateTime? ExpectedDeliveryDT { get; set; }

    [StringLength(100)]
    public string? Note { get; set; }

    /// <summary>
    /// Mapped to the SQL Server money type, which keeps four decimal places; decimal values with
    /// more places are rounded on save.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? TotalCost { get; set; }

    public int? CreditorTransactionHeaderID { get; set; }

    /// <summary>
    /// Together with HistorySalesToDT this bounds the sales history window; both are nullable and
    /// nothing here checks that the start precedes the end.
    /// </summary>
    public DateTime? HistorySalesFromDT { get; set; }

    public DateTime? HistorySalesToDT { get; set; }

    /// <summary>
    /// 3 = YEAR, 4 = NUMBER OF DAYS, 5 = NUMBER OF WEEKS, 6 = NUMBER OF MONTHS
    /// </summary>
    public int? OrderPeriod { get; set; }

    public int? ShopID { get; set; }

    /// <summary>
    /// Limited to 20 characters by the annotation; longer references fail validation or truncate at
    /// the database.
    /// </summary>
    [StringLength(20)]
    public string? OrderReference { get; set; }

    /// <summary>
    /// 1 = Not Approved or Balanced, 3 = Approved, 4 = Complete
    /// </summary>
    [StringLength(1)]
    public string? BulkOrder { get; set; }

    [Column(TypeName = "money")]
    public decimal? TotalRebate { get; set; }

    [Column(TypeName = "money")]
    public decimal? TotalDiscount { get; set; }

    public int? CreditorContactID { get; set; }

    /// <summary>
    /// S=Standard Order N=New Order R=Return C=Consignment Return O=Consignment On-Order F=Forward Order
    /// </summary>
    [StringLength(1)]
    public string? TransactionType { get; set; }

    /// <summary>
    /// O: For consignment orders that the stock has been received. On=On-Order OK=Received
    /// </summary>
    public bool? Converted { get; set; }

    /// <summary>
    /// If this PO created from a bacorder created by a returns order then this links the original order to the backorder
    /// </summary>
    public int? BackorderPOHID { get; set; }

    public int? AltSupplierPOHID { get; set; }

    public bool? Reconciled { get; set; }

    public int? LastPurchaseOrderTransHistoryID { get; set; }

    public int? OrigPurchaseOrderHeaderID { get; set; }

    public bool? InvoiceEDICreated { get; set; }

    public DateTime? InvoiceDT { get; set; }

    [StringLength(20)]
    public string? InvoiceReference { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalNormalInclGST { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalNormalExclGST { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalNormalTaxed { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalNormalNotTaxed { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalSettlementCreditInclGST { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalSettlementCreditExclGST { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalSettlementCreditTaxed { get; set; }

    [Column(TypeName = "money")]
    public decimal? InvoiceTotalSettlementCreditNotTaxed { get; set; }

    public DateTime? InvoicePaymentDueDT { get; set; }

    public DateTime? InvoiceGSTPaymentDueDT { get; set; }

    public DateTime? InvoiceSettlementCreditExpiresDT { get; set; }

    public int? WarehouseID { get; set; }

    public int? PurchaseOrderGrandHeaderID { get; set; }

    /// <summary>
    /// Non-nullable Guid, so a new row left unassigned carries Guid.Empty unless the database
    /// supplies a default.
    /// </summary>
    public Guid rowguid { get; set; }

    /// <summary>
    /// eg. 6 might be 6x a month, 4x a week
    /// </summary>
    public int? PerValue { get; set; }

    /// <summary>
    /// Two-character code held as text, unlike the Guid OrderTypeID kept alongside it.
    /// </summary>
    [StringLength(2)]
    public string? OrderType { get; set; }

    /// <summary>
    /// 1=Merchant,2=Invoice
    /// </summary>
    [StringLength(1)]
    public string? InvoiceType { get; set; }

    public Guid? OrderTypeID { get; set; }

    public Guid? CreditorEDIAccountID { get; set; }

    public bool? AvailableInEDI { get; set; }

    public bool? Inactive { get; set; }

    public bool? WHouseTransfers { get; set; }

    public int? ShopCriterion { get; set; }

    public int? SupplierCriterion { get; set; }

    /// <summary>
    /// Free text of up to 300 characters; any list of shops held here has to fit that length.
    /// </summary>
    [StringLength(300)]
    public string? OrderShops { get; set; }

    public bool? NewVersion { get; set; }

    /// <summary>
    /// Code that suppliers like to imply discounted price for this purchase order
    /// </summary>
    [StringLength(20)]
    public string? PromotionCode { get; set; }

    public int? CustomerTransactionHeaderID { get; set; }
}
