/*
 * Holds one line of a stock purchase order, as an immutable set of values. It links the line to
 * its order header, stock item, barcode and supplier code through ids, and carries the ordered and
 * supplied quantities, pack sizes, the several price levels and GST data. The constructor only
 * assigns values, with no checks. Every property is get-only.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class StockOrderDetailModel
    {
        /// <summary>
        /// Takes eighteen positional arguments with no validation. Several adjacent parameters
        /// share a type, such as the decimal prices, so a swapped argument still compiles.
        /// </summary>
        public StockOrderDetailModel(
            int purchaseOrderHeaderId,
            int purchaseOrderDetailId,
            int stockId,
            int stockBarcodeId,
            decimal onHand,
            int qtyOriginal,
            int qtySupplied,
            float packBuySize,
            decimal instorePrice,
            decimal settlementPrice,
            string gstCategory,
            decimal gstRate,
            decimal packSellSize,
            decimal retailPrice,
            string stockDescription,
            string supplierCode,
            int stockSupplierCodeId,
            decimal wholesalePrice)
        {
            PurchaseOrderHeaderId = purchaseOrderHeaderId;
            PurchaseOrderDetailId = purchaseOrderDetailId;
            StockId = stockId;
            StockBarcodeId = stockBarcodeId;
            // OnHand is decimal in this model while the order quantities are int, so a fractional
            // stock level can sit beside whole ordered counts.
            OnHand = onHand;
            QtyOriginal = qtyOriginal;
            QtySupplied = qtySupplied;
            // PackBuySize is float while PackSellSize is decimal. Arithmetic that mixes the two
            // needs an explicit conversion.
            PackBuySize = packBuySize;
            InstorePrice = instorePrice;
            SettlementPrice = settlementPrice;
            // GSTCategory is carried as a string here, not as the GSTCategory enum used by
            // StockBarcodeDetailedModel.
            GSTCategory = gstCategory;
            GSTRate = gstRate;
            PackSellSize = packSellSize;
            RetailPrice = retailPrice;
            StockDescription = stockDescription;
            SupplierCode = supplierCode;
            StockSupplierCodeId = stockSupplierCodeId;
            WholesalePrice = wholesalePrice;
        }

        public int PurchaseOrderHeaderId { get; }
        public int PurchaseOrderDetailId { get; }
        public int StockId { get; }
        public int StockBarcodeId { get; }
        public decimal OnHand { get; }
        public int QtyOriginal { get; }
        public int QtySupplied { get; }
        public float PackBuySize { get; }
        public decimal InstorePrice { get; }
        public decimal SettlementPrice { get; }
        public string GSTCategory { get; }
        public decimal GSTRate { get; }
        public decimal PackSellSize { get; }
        public decimal RetailPrice { get; }
        public string StockDescription { get; }
        public string SupplierCode { get; }
        public int StockSupplierCodeId { get; }
        public decimal WholesalePrice { get; }
    }
}
