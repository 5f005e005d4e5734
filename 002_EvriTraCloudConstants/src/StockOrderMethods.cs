/*
 * Method-name strings for stock orders: headers and details, adding stock by barcode, reference
 * generation, deletes, updates, bulk variants, summaries and processing. Every value equals its
 * constant's name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class StockOrderMethods
    {
        public const string CreateStockOrder = "CreateStockOrder";
        public const string GetStockOrderHeader = "GetStockOrderHeader";
        public const string GetAllStockOrderHeaders = "GetAllStockOrderHeaders";
        public const string GetAllStockOrderDetails = "GetAllStockOrderDetails";
        public const string AddStockByBarcodeForStockOrder = "AddStockByBarcodeForStockOrder";
        public const string GenerateInvoiceReference = "GenerateInvoiceReference";
        public const string GenerateOrderReference = "GenerateOrderReference";
        public const string DeleteStockOrderHeader = "DeleteStockOrderHeader";
        /// <summary>
        /// Bulk and single delete differ only by the Bulk suffix, and the same holds for the update
        /// and create bulk names below.
        /// </summary>
        public const string DeleteStockOrderDetailsBulk = "DeleteStockOrderDetailsBulk";
        public const string DeleteStockOrderDetails = "DeleteStockOrderDetails";
        public const string UpdateStockOrder = "UpdateStockOrder";
        public const string UpdateStockOrderBulk = "UpdateStockOrderBulk";
        public const string CreateStockOrderBulk = "CreateStockOrderBulk";
        public const string SearchForStockOrderStock = "SearchForStockOrderStock";
        public const string GetStockOrderSummaryDetails = "GetStockOrderSummaryDetails";
        public const string GetStockOrderSummarySupplierDetails = "GetStockOrderSummarySupplierDetails";
        public const string GetStockOrderHoldingItemHistory = "GetStockOrderHoldingItemHistory";
        /// <summary>
        /// Same text as Routes.StockOrder.ProcessStockOrder; the two constants are separate but
        /// compare equal.
        /// </summary>
        public const string ProcessStockOrder = "ProcessStockOrder";
    }
}
