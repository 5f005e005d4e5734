/*
 * Holds stock-take data. The header model carries one count session's shop, staff, optional
 * location, dissection, family, class and creditor restrictions, and an optional finalised date.
 * The detail model carries each counted item's counted, frozen and storeroom quantities, costs and
 * flags. The detail links to its header through StockTakeHeaderId. Both are immutable, and their
 * constructors do no validation. The header derives IsFinalised from FinalisedDate.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    using System;
    using System.Text.Json.Serialization;

    public class StockTakeDetailModel
    {
        /// <summary>
        /// Seventeen positional arguments. The quantity parameters alternate between int and
        /// nullable decimal forms, so a misplaced argument may still compile.
        /// </summary>
        public StockTakeDetailModel(
            int stockTakeDetailId,
            int stockTakeHeaderId,
            DateTime countedDate,
            int stockId,
            string stockDescription,
            int countedQty,
            decimal costPriceEx,
            decimal gstRate,
            decimal? retailPrice,
            int frozenQty,
            int? stockBarcodeId,
            bool inActive,
            int? storeroomQty,
            bool? storeroomCounted,
            decimal? countedQtyNonInt,
            decimal? frozenQtyNonInt,
            decimal? storeroomQtyNonInt)
        {
            StockTakeDetailId = stockTakeDetailId;
            StockTakeHeaderId = stockTakeHeaderId;
            CountedDate = countedDate;
            StockId = stockId;
            StockDescription = stockDescription;
            // CountedQty and FrozenQty are stored as passed. The model does not compute a variance
            // between them.
            CountedQty = countedQty;
            CostPriceEx = costPriceEx;
            GSTRate = gstRate;
            RetailPrice = retailPrice;
            FrozenQty = frozenQty;
            StockBarcodeId = stockBarcodeId;
            InActive = inActive;
            // StoreroomQty and StoreroomCounted are nullable, so a detail can carry no storeroom
            // count at all, as distinct from a count of zero.
            StoreroomQty = storeroomQty;
            StoreroomCounted = storeroomCounted;
            // The NonInt values parallel CountedQty, FrozenQty and StoreroomQty as nullable
            // decimals for fractional counts. They are stored independently, and nothing checks
            // that they match the int forms.
            CountedQtyNonInt = countedQtyNonInt;
            FrozenQtyNonInt = frozenQtyNonInt;
            StoreroomQtyNonInt = storeroomQtyNonInt;
        }

        public int StockTakeDetailId { get; }
        public int StockTakeHeaderId { get; }
        public DateTime CountedDate { get; }
        public int StockId { get; }
        public string StockDescription { get; }
        public int CountedQty { get; }
        public decimal CostPriceEx { get; }
        public decimal GSTRate { get; }
        public decimal? RetailPrice { get; }
        public int FrozenQty { get; }
        public int? StockBarcodeId { get; }
        public bool InActive { get; }
        public int? StoreroomQty { get; }
        public bool? StoreroomCounted { get; }
        public decimal? CountedQtyNonInt { get; }
        public decimal? FrozenQtyNonInt { get; }
        public decimal? StoreroomQtyNonInt { get; }
    }

    public class StockTakeHeaderModel
    {
        /// <summary>
        /// The restrictTo ids are nullable, and a null id means no restriction of that kind. Each
        /// id is paired with a display name, such as Dissection or Creditor, which is stored as
        /// passed.
        /// </summary>
        public StockTakeHeaderModel(
            int stockTakeHeaderId,
            DateTime transactionDate,
            int staffId,
            string staffName,
            int shopId,
            string shopName,
            string note,
            string restrictToLocation,
            int? restrictToDissectionId,
            string dissection,
            int? restrictToFamilyClassId,
            string family,
            string @class,
            int? restrictToCreditorId,
            string creditor,
            DateTime? finalisedDate)
        {
            StockTakeHeaderId = stockTakeHeaderId;
            TransactionDate = transactionDate;
            StaffId = staffId;
            StaffName = staffName;
            ShopId = shopId;
            ShopName = shopName;
            Note = note;
            RestrictToLocation = restrictToLocation;
            RestrictToDissectionId = restrictToDissectionId;
            Dissection = dissection;
            RestrictToFamilyClassId = restrictToFamilyClassId;
            Family = family;
            Class = @class;
            RestrictToCreditorId = restrictToCreditorId;
            Creditor = creditor;
            // FinalisedDate alone decides whether the stock take counts as finalised. No separate
            // flag is stored.
            FinalisedDate = finalisedDate;
        }

        public int StockTakeHeaderId { get; }
        public DateTime TransactionDate { get; }
        public int StaffId { get; }
        public string StaffName { get; }
        public int ShopId { get; }
        public string ShopName { get; }
        public string Note { get; }
        public string RestrictToLocation { get; }
        public int? RestrictToDissectionId { get; }
        public string Dissection { get; }
        public int? RestrictToFamilyClassId { get; }
        public string Family { get; }
        public string Class { get; }
        public int? RestrictToCreditorId { get; }
        public string Creditor { get; }
        public DateTime? FinalisedDate { get; }
        
        /// <summary>
        /// JsonIgnore keeps IsFinalised out of JSON, so clients must read FinalisedDate. A null
        /// FinalisedDate gives false, and any date gives true.
        /// </summary>
        [JsonIgnore]
        public bool IsFinalised => FinalisedDate.HasValue;
    }
}
