/*
 * Navigation route strings: top-level screens sit directly on Routes, and screen groups sit in
 * nested static classes, read as Routes.StockOrder.NewStockOrder and so on. As const strings,
 * their text is compiled into every caller.
 */
namespace EvriTra.Cloud.Constants
{
    public static class Routes
    {
        public const string Authenticating = "Authenticating";
        public const string Login = "Login";
        public const string Dashboard = "Dashboard";
        public const string BarcodeScanner = "BarcodeScanner";
        public const string BarcodeStockSearch = "BarcodeStockSearch";

        /// <summary>
        /// Only these two carry a folder-like Reports/ prefix; the other routes are bare names.
        /// </summary>
        public const string ReportViewer = "Reports/ReportViewer";
        public const string Reports = "Reports/Reports";

        public static class StockOrder
        {
            public const string NewStockOrder = "NewStockOrder";
            public const string BeginStockOrder = "BeginStockOrder";
            public const string ManageStockOrder = "ManageStockOrder";
            /// <summary>
            /// Same text as StockOrderMethods.ProcessStockOrder, so a string comparison cannot tell
            /// the route from the method name.
            /// </summary>
            public const string ProcessStockOrder = "ProcessStockOrder";
        }

        public static class StockReceived
        {
            public const string CreateStockReceived = "CreateStockReceived";
            public const string ListStockReceived = "ListStockReceived";
            public const string EditStockReceived = "EditStockReceived";
            public const string EditStockReceivedLineItem = "EditStockReceivedLineItem";
        }

        /// <summary>
        /// Nested Stock holds the stock-editing screens; inside Routes, the simple name Stock
        /// resolves to this nested class.
        /// </summary>
        public static class Stock
        {
            public const string EditStock = "EditStock";
            public const string EditStockBarcode = "EditStockBarcode";
            public const string EditStockSupplierCode = "EditStockSupplierCode";
            public const string EditInventory = "EditInventory";
            public const string EditSearch = "EditSearch";
        }

        public static class BulkEdit
        {
            public const string BulkEditor = "BulkEditor";
            public const string OnHandChange = "OnHandChange";
            public const string PriceChange = "PriceChange";
            public const string CategoryChange = "CategoryChange";
        }

        public static class StockTake
        {
            public const string NewStockTake = "NewStockTake";
            public const string BeginStockTake = "BeginStockTake";
            public const string ManageStockTake = "ManageStockTake";
            public const string ProcessStockTake = "ProcessStockTake";
        }

        /// <summary>
        /// More belongs to Routes itself, not to StockTake, even though it follows the nested
        /// classes.
        /// </summary>
        public const string More = "More";
    }
}
