/*
 * Holds one dissection row of customer takings with the same members and constructor order as
 * EODCustomerTakingsByDissectionModel, though the two are distinct types with no implicit
 * conversion between them. Each value is set once and read-only.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class XOffCustomerTakingsByDissectionModel
    {
        /// <summary>
        /// Arguments are stored unchecked; a null description is kept as null.
        /// </summary>
        public XOffCustomerTakingsByDissectionModel(int dissectionId, string description, int totalTransactions, decimal total, decimal totalPercentage, decimal gstPlus, decimal gstMinus, bool nonProfit)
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
