/*
 * Holds a set of invoice header values in one immutable record with no behaviour of its own:
 * creditor, invoice, due and settle dates, freight and GST totals, display flags and sale date
 * ranges.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvriTra.Cloud.DataContract
{
    /// <summary>
    /// As a positional record, every parameter becomes an init-only property, all are required by
    /// the constructor and are read back by Deconstruct in this same order. Equality compares every
    /// member by value, so two instances equal field for field are equal. Reordering or inserting
    /// parameters breaks callers that construct or deconstruct by position. Only the int? fields
    /// and InvLock accept null.
    /// </summary>
    public record CreateOrUpdatePersistedStockInvoiceModel(
            int PersistedStockInvoiceId,
            bool AutoSelectText,
            string Comment,
            int CreditorId,
            string CreditorName,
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
            string Key,
            decimal OtherChg,
            string Reference,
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
            string StockType,
            string Description,
            string Name,
            string Code,
            string StaffCode,
            string TransType,
            int? StockPromotionHeaderId,
            int? PurchaseOrderHeaderId,
            Guid? InvLock)
    {

    }
}
