/*
 * Holds the header of a stock purchase order or supplier transaction, as an immutable set of
 * values. It carries the creditor and optional manufacturer, as both ids and display code and
 * name, along with the staff member, shop, dates, references, totals and status flags. The
 * constructor assigns all twenty-seven values without validation. Every property is get-only.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    using System;

    public class StockOrderHeaderModel
    {
        /// <summary>
        /// Takes all values positionally. Several strings sit next to each other, such as the
        /// references and the creditor and manufacturer codes and names, so a swapped argument
        /// compiles silently.
        /// </summary>
        public StockOrderHeaderModel(
            int id,
            int creditorId,
            int? manufactureId,
            int staffId,
            DateTime createdDT,
            DateTime? expectedDeliveryDT,
            string note,
            decimal totalCost,
            int? creditorTransactionHeaderId,
            DateTime? historySalesFromDT,
            DateTime? historySalesToDT,
            int? orderPeriod,
            int shopId,
            string orderReference,
            string invoiceReference,
            string bulkOrder,
            decimal totalRebate,
            decimal totalDiscount,
            string transactionType,
            bool converted,
            bool reconciled,
            string invoiceType,
            string supplier,
            string creditorCode,
            string creditorName,
            string manufactureCode,
            string manufactureName)
        {
            Id = id;
            CreditorId = creditorId;
            // ManufactureId and CreditorTransactionHeaderId are nullable, so a header may have no
            // manufacturer and no linked creditor transaction. ManufactureCode and ManufactureName
            // are plain strings and may be null alongside them.
            ManufactureId = manufactureId;
            StaffId = staffId;
            CreatedDT = createdDT;
            ExpectedDeliveryDT = expectedDeliveryDT;
            Note = note;
            TotalCost = totalCost;
            CreditorTransactionHeaderId = creditorTransactionHeaderId;
            // The history sales dates and OrderPeriod are nullable. The constructor does not check
            // that the from date precedes the to date.
            HistorySalesFromDT = historySalesFromDT;
            HistorySalesToDT = historySalesToDT;
            OrderPeriod = orderPeriod;
            ShopId = shopId;
            OrderReference = orderReference;
            InvoiceReference = invoiceReference;
            BulkOrder = bulkOrder;
            TotalRebate = totalRebate;
            TotalDiscount = totalDiscount;
            TransactionType = transactionType;
            // Converted and Reconciled are plain stored flags. Nothing here derives them from the
            // other fields.
            Converted = converted;
            Reconciled = reconciled;
            InvoiceType = invoiceType;
            Supplier = supplier;
            CreditorCode = creditorCode;
            CreditorName = creditorName;
            ManufactureCode = manufactureCode;
            ManufactureName = manufactureName;
        }

        public int Id { get; }
        public int CreditorId { get; }
        public int? ManufactureId { get; }
        public int StaffId { get; }
        public DateTime CreatedDT { get; }
        public DateTime? ExpectedDeliveryDT { get; }
        public string Note { get; }
        public decimal TotalCost { get; }
        public int? CreditorTransactionHeaderId { get; }
        public DateTime? HistorySalesFromDT { get; }
        public DateTime? HistorySalesToDT { get; }
        public int? OrderPeriod { get; }
        public int ShopId { get; }
        public string OrderReference { get; }
        public string InvoiceReference { get; }
        public string BulkOrder { get; }
        public decimal TotalRebate { get; }
        public decimal TotalDiscount { get; }
        public string TransactionType { get; }
        public bool Converted { get; }
        public bool Reconciled { get; }
        public string InvoiceType { get; }
        public string Supplier { get; }
        public string CreditorCode { get; }
        public string CreditorName { get; }
        public string ManufactureCode { get; }
        public string ManufactureName { get; }
    }
}
