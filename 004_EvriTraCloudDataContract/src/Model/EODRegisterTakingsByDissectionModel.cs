/*
 * Represents one dissection row of register takings, extending the customer dissection shape with
 * count and dollar pairs for discounts, voids, refunds and payouts. Its first seven constructor
 * parameters and the trailing NonProfit flag match EODCustomerTakingsByDissectionModel, but the
 * two are separate types with no implicit conversion between them. All values are set once and
 * read-only.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODRegisterTakingsByDissectionModel
    {




        /// <summary>
        /// Each count argument comes directly before its dollar argument: totalDiscount then
        /// dollarDiscount, totalVoided then dollarsVoided, and so on; nonProfit is last and is the
        /// only bool.
        /// </summary>
        public EODRegisterTakingsByDissectionModel(int dissectionId, string description, int totalTransactions, decimal total, decimal totalPercentage, decimal gstPlus, decimal gstMinus, int totalDiscount, decimal dollarDiscount, int totalVoided, decimal dollarsVoided, int totalRefunded, decimal dollarsRefunded, int totalPayouts, decimal dollarsPayouts, bool nonProfit)
        {
            DissectionId = dissectionId;
            Description = description;
            TotalTransactions = totalTransactions;
            Total = total;
            TotalPercentage = totalPercentage;
            GSTPlus = gstPlus;
            GSTMinus = gstMinus;
            TotalDiscount = totalDiscount;
            DollarDiscount = dollarDiscount;
            TotalVoided = totalVoided;
            DollarsVoided = dollarsVoided;
            TotalRefunded = totalRefunded;
            DollarsRefunded = dollarsRefunded;
            TotalPayouts = totalPayouts;
            DollarsPayouts = dollarsPayouts;
            NonProfit = nonProfit;
        }

        public int DissectionId { get; }
        public string Description { get; }
        public int TotalTransactions { get; }
        public decimal Total { get; }
        public decimal TotalPercentage { get; }
        public decimal GSTPlus { get; }
        public decimal GSTMinus { get; }
        /// <summary>
        /// TotalDiscount is an int count, paired with the decimal DollarDiscount amount.
        /// </summary>
        public int TotalDiscount { get; }
        public decimal DollarDiscount { get; }
        public int TotalVoided { get; }
        public decimal DollarsVoided { get; }
        public int TotalRefunded { get; }
        public decimal DollarsRefunded { get; }
        public int TotalPayouts { get; }
        public decimal DollarsPayouts { get; }
        public bool NonProfit { get; }
    }
}
