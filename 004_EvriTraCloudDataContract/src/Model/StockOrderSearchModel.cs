/*
 * Holds one result row of a stock search made while building a purchase order. It carries the
 * item's ids, code, description and SKU, the supplier code link, pack sizes, prices and GST data,
 * and an IsBarcodeMatch flag. The constructor assigns all values as passed, with no checks.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class StockOrderSearchModel
    {
        /// <summary>
        /// Every value is positional. The seven adjacent decimal parameters, from wholesalePrice to
        /// retailPrice, can be swapped without a compile error.
        /// </summary>
        public StockOrderSearchModel(
            int id,
            string code,
            string description,
            string sku,
            int stockSupplierCodeId,
            decimal wholesalePrice,
            decimal onHand,
            decimal packSellSize,
            decimal packBuySize,
            decimal settlementPrice,
            decimal instorePrice,
            decimal retailPrice,
            int stockBarcodeId,
            string gstCategory,
            decimal gstRate,
            bool isBarcodeMatch)
        {
            Id = id;
            Code = code;
            Description = description;
            SKU = sku;
            StockSupplierCodeId = stockSupplierCodeId;
            WholesalePrice = wholesalePrice;
            OnHand = onHand;
            PackSellSize = packSellSize;
            // PackBuySize is decimal here but float in StockOrderDetailModel, so moving a search
            // row into an order line needs a conversion.
            PackBuySize = packBuySize;
            SettlementPrice = settlementPrice;
            InstorePrice = instorePrice;
            RetailPrice = retailPrice;
            StockBarcodeId = stockBarcodeId;
            GSTCategory = gstCategory;
            GSTRate = gstRate;
            // IsBarcodeMatch is stored as given. How a match was decided is up to the code that
            // builds the row.
            IsBarcodeMatch = isBarcodeMatch;
        }

        public int Id { get; }
        public string Code { get; }
        public string Description { get; }
        public string SKU { get; }
        public int StockSupplierCodeId { get; }
        public decimal WholesalePrice { get; }
        public decimal OnHand { get; }
        public decimal PackSellSize { get; }
        public decimal PackBuySize { get; }
        public decimal SettlementPrice { get; }
        public decimal InstorePrice { get; }
        public decimal RetailPrice { get; }
        public int StockBarcodeId { get; }
        public string GSTCategory { get; }
        public decimal GSTRate { get; }
        public bool IsBarcodeMatch { get; }
    }
}
