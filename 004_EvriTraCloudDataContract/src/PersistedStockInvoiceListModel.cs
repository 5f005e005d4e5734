/*
 * Holds one persisted stock invoice as a flat, immutable positional record: creditor and staff
 * details, invoice dates, freight and GST totals, display flags, sale-period dates and an optional
 * lock Guid. Being a record, two instances with equal field values compare equal.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// TypeGen's ExportTsClass attribute has TypeGen emit a matching TypeScript class, so renaming,
/// adding or removing a parameter here also changes that generated client type.
/// </summary>
[ExportTsClass]
public record PersistedStockInvoiceListModel
(
    int PersistedStockInvoiceId,
    bool AutoSelectText,
    string? Comment,
    int CreditorId,
    string? CreditorName,
    DateTime DueDate,
    DateTime EnteredDate,
    int EntryShopId,
    decimal Freight,
    decimal GoodsTotal,
    int? GridMaxLine,
    int? GridMinLine,
    decimal GstExemptTotal,
    decimal GstFreeTotal,
    decimal GstInputTotal,
    decimal GstNormalTotal,
    decimal GstTotal,
    DateTime InvoiceDate,
    string? Key,
    decimal OtherChg,
    string? Reference,
    bool RoundPrices,
    DateTime SettleDate,
    decimal SettleDisc,
    int ShopCount,
    bool ShowBusiness,
    bool ShowBusinessSale,
    bool ShowCat1,
    bool ShowCat2,
    bool ShowFamilyClass,
    bool ShowRetailSale,
    int StaffId,
    bool Updated,
    bool WholesaleDisplayed,
    bool WsIncGst,
    bool SetRetailSale,
    bool SetBusinessSale,
    DateTime RetailSaleFrom,
    DateTime RetailSaleTo,
    DateTime BusinessSaleFrom,
    DateTime BusinessSaleTo,
    decimal BulkDiscountRate,
    string? StockType,
    string? Description,
    string? Name,
    string? Code,
    string? StaffCode,
    string? TransType,
    Guid? InvLock
);
