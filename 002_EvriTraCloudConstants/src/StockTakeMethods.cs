/*
 * Six method-name strings for stock takes: fetch all takes and their details, add stock by
 * barcode, delete a detail or a header, and create a take. Each value matches its constant's name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class StockTakeMethods
    {
        public const string GetAllStockTake = "GetAllStockTake";
        public const string GetAllStockTakeDetails = "GetAllStockTakeDetails";
        public const string AddStockByBarcodeForStockTake = "AddStockByBarcodeForStockTake";
        public const string DeleteStockTakeDetail = "DeleteStockTakeDetail";
        public const string DeleteStockTakeHeader = "DeleteStockTakeHeader";
        public const string CreateStockTake = "CreateStockTake";
    }
}
