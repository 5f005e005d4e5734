/*
 * Bundles register report summary figures: line items, transaction count, the rounded transaction
 * total, the five-cent rounding difference, the unrounded total and CashForToday. The constructor
 * stores each one unchanged in a get-only property.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODRegisterReportSummaryModel
    {
        /// <summary>
        /// Nothing ties the rounded total, the difference and the unrounded total together; any
        /// mismatch passed in is kept as is.
        /// </summary>
        public EODRegisterReportSummaryModel(int lineItems, int transactionCount, decimal transactionRoundedTotal, decimal fiveCentRoundedDifference, decimal totalUnrounded, decimal cashForToday)
        {
            LineItems = lineItems;
            TransactionCount = transactionCount;
            TransactionRoundedTotal = transactionRoundedTotal;
            FiveCentRoundedDifference = fiveCentRoundedDifference;
            TotalUnrounded = totalUnrounded;
            CashForToday = cashForToday;
        }

        public int LineItems { get; }
        public int TransactionCount { get; }
        public decimal TransactionRoundedTotal { get; }
        public decimal FiveCentRoundedDifference { get; }
        public decimal TotalUnrounded { get; }
        public decimal CashForToday { get; }
    }
}
