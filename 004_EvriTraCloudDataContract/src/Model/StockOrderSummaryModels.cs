/*
 * Holds summary data for a stock item used while ordering. One model carries stocking levels,
 * focus rates, costs and grouping names. The other carries one supplier's code, price, arrival
 * size, last receipt date and cost. Both are immutable, and their constructors assign values
 * without validation.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    using System;

    public class StockOrderSummaryDetailModel
    {
        /// <summary>
        /// Focus is split into daily, weekly and monthly decimal values, and the constructor stores
        /// each as passed without deriving one from another. The constructor does not check that
        /// Minimum is at most Maximum.
        /// </summary>
        public StockOrderSummaryDetailModel(
            int minimum,
            int maximum,
            decimal focusDaily,
            decimal focusWeekly,
            decimal focusMonthly,
            string orderingMethod,
            string location,
            decimal instoreCost,
            decimal avgInstoreCost,
            decimal wholeSalePrice,
            string dissection,
            string family,
            string @class,
            int minOrderQty,
            bool discontinued)
        {
            Minimum = minimum;
            Maximum = maximum;
            FocusDaily = focusDaily;
            FocusWeekly = focusWeekly;
            FocusMonthly = focusMonthly;
            OrderingMethod = orderingMethod;
            Location = location;
            InstoreCost = instoreCost;
            AvgInstoreCost = avgInstoreCost;
            WholeSalePrice = wholeSalePrice;
            Dissection = dissection;
            Family = family;
            // The @class parameter uses a verbatim identifier because class is a C# keyword.
            Class = @class;
            MinOrderQty = minOrderQty;
            Discontinued = discontinued;
        }

        public int Minimum { get; }
        public int Maximum { get; }
        public decimal FocusDaily { get; }
        public decimal FocusWeekly { get; }
        public decimal FocusMonthly { get; }
        public string OrderingMethod { get; }
        public string Location { get; }
        public decimal InstoreCost { get; }
        public decimal AvgInstoreCost { get; }
        public decimal WholeSalePrice { get; }
        public string Dissection { get; }
        public string Family { get; }
        public string Class { get; }
        public int MinOrderQty { get; }
        public bool Discontinued { get; }
    }

    /// <summary>
    /// Holds one supplier's terms for a stock item, keyed by the item Code and the SupplierCode.
    /// </summary>
    public class StockOrderSummarySupplierDetailModel
    {
        public StockOrderSummarySupplierDetailModel(
            string code,
            string supplierCode,
            decimal wholeSalePrice,
            int defaultArrivalSize,
            DateTime dateLastReceived,
            decimal instoreCost)
        {
            Code = code;
            SupplierCode = supplierCode;
            WholeSalePrice = wholeSalePrice;
            DefaultArrivalSize = defaultArrivalSize;
            // DateLastReceived is a non-nullable DateTime, so a supplier with no receipt still
            // needs some date supplied by the caller.
            DateLastReceived = dateLastReceived;
            InstoreCost = instoreCost;
        }

        public string Code { get; }
        public string SupplierCode { get; }
        public decimal WholeSalePrice { get; }
        public int DefaultArrivalSize { get; }
        public DateTime DateLastReceived { get; }
        public decimal InstoreCost { get; }
    }
}
