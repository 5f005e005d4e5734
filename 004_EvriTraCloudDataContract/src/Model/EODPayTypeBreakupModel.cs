/*
 * Describes one payment type's share of takings: its id and name, a transaction count with its
 * percentage, and an amount with its percentage. All six values are copied in once and are
 * read-only afterwards.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODPayTypeBreakupModel
    {

        /// <summary>
        /// Both percentages are taken as given, not computed from the counts or amounts here.
        /// </summary>
        public EODPayTypeBreakupModel(int payTypeId, string payType, int totalTransactions, decimal totalTransactionsPercentage, decimal totalAmount, decimal totalPercentage)
        {
            PayTypeId = payTypeId;
            PayType = payType;
            TotalTransactions = totalTransactions;
            TotalTransactionsPercentage = totalTransactionsPercentage;
            TotalAmount = totalAmount;
            TotalPercentage = totalPercentage;
        }

        public int PayTypeId { get; }
        public string PayType { get; }
        public int TotalTransactions { get; }
        public decimal TotalTransactionsPercentage { get; }
        public decimal TotalAmount { get; }
        public decimal TotalPercentage { get; }
    }
}
