/*
 * Holds register report summary figures in the same shape as EODRegisterReportSummaryModel: line
 * items, transaction count, rounded total, five-cent rounding difference, unrounded total and
 * CashForToday, each read-only after construction.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class XOffRegisterReportSummaryModel
    {
        /// <summary>
        /// No consistency check links the rounded, unrounded and difference values; they are kept
        /// as given.
        /// </summary>
        public XOffRegisterReportSummaryModel(int lineItems, int transactionCount, decimal transactionRoundedTotal, decimal fiveCentRoundedDifference, decimal totalUnrounded, decimal cashForToday)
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
