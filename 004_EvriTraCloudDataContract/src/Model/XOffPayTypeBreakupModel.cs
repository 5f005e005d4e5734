/*
 * Describes one payment type's takings share, matching EODPayTypeBreakupModel member for member:
 * id, name, a transaction count with its percentage and an amount with its percentage. All fields
 * are set once.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class XOffPayTypeBreakupModel
    {
        /// <summary>
        /// Percentages are stored as passed, not computed here.
        /// </summary>
        public XOffPayTypeBreakupModel(int payTypeId, string payType, int totalTransactions, decimal totalTransactionsPercentage, decimal totalAmount, decimal totalPercentage)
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
