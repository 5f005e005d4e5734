/*
 * Method-name strings for stock reads, searches, edits, barcode handling and catalogue work, each
 * value spelled exactly as its constant. Being const, the text is baked into callers when they
 * compile, so changing a value needs every referencing assembly rebuilt.
 */
namespace EvriTra.Cloud.Constants
{
    public static class StockMethods
    {
        public const string GetAllStock = "GetAllStock";
        /// <summary>
        /// Bulk and non-bulk forms are separate identifiers that differ only by suffix, so picking
        /// the wrong one silently targets the other name.
        /// </summary>
        public const string GetAllStockBulk = "GetAllStockBulk";
        public const string UpdateStockBulk = "UpdateStockBulk";
        public const string GetQuantityOnHand = "GetQuantityOnHand";
        public const string GetStockBarcodes = "GetStockBarcodes";
        public const string GetMultiShop = "GetMultiShop";
        public const string GetStockCatalogue = "GetStockCatalogue";
        public const string GetStockSupplierCodeByStockId = "GetStockSupplierCodeByStockId";
        public const string GetStockByStockId = "GetStockByStockId";
        public const string GetStockByBarcode = "GetStockByBarcode";
        public const string SearchStock = "SearchStock";
        public const string FindStock = "FindStock";
        /// <summary>
        /// FindStockV2 is a distinct string beside FindStock; neither aliases the other.
        /// </summary>
        public const string FindStockV2 = "FindStockV2";
        public const string ValidateStockCode = "ValidateStockCode";
        public const string UpdateStock = "UpdateStock";
        public const string CreateStock = "CreateStock";
        public const string UpdateStockCatalogue = "UpdateStockCatalogue";
        public const string GetStockCatalogueById = "GetStockCatalogueById";
        public const string GetMultipleStock = "GetMultipleStock";
        /// <summary>
        /// The update, delete, create and validate barcode names are four separate strings, with
        /// GetStockBarcodes above for reads.
        /// </summary>
        public const string UpdateStockBarcode = "UpdateStockBarcode";
        public const string DeleteStockBarcode = "DeleteStockBarcode";
        public const string CreateStockBarcode = "CreateStockBarcode";
        public const string ValidateStockBarcode = "ValidateStockBarcode";
        public const string MoveStockToClass = "MoveStockToClass";
        public const string StockPriceChange = "StockPriceChange";
        public const string StockOnHandChange = "StockOnHandChange";
        public const string GenerateHouseBarcode = "GenerateHouseBarcode";
    }
}
