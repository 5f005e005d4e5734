/*
 * Holds one dissection row of customer takings: identifier, description, transaction count, total,
 * TotalPercentage, the GSTPlus and GSTMinus amounts and a NonProfit flag. Values flow one way,
 * from constructor arguments into get-only properties, so an instance is fixed once built.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODCustomerTakingsByDissectionModel
    {
        /// <summary>
        /// No argument is checked: a null description or negative figures are stored exactly as
        /// passed.
        /// </summary>
        public EODCustomerTakingsByDissectionModel(int dissectionId, string description, int totalTransactions, decimal total, decimal totalPercentage, decimal gstPlus, decimal gstMinus, bool nonProfit)
        {
            DissectionId = dissectionId;
            Description = description;
            TotalTransactions = totalTransactions;
            Total = total;
            TotalPercentage = totalPercentage;
            GSTPlus = gstPlus;
            GSTMinus = gstMinus;
            NonProfit = nonProfit;
        }

        public int DissectionId { get; }
        public string Description { get; }
        public int TotalTransactions { get; }
        public decimal Total { get; }
        public decimal TotalPercentage { get; }
        public decimal GSTPlus { get; }
        public decimal GSTMinus { get; }
        public bool NonProfit { get; }
    }
}
