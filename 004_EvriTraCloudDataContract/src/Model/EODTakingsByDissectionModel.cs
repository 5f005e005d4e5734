/*
 * Holds one dissection's takings split between register and account sources, each as a transaction
 * count and an amount, plus a single Percentage. The constructor copies every argument into a
 * get-only property, so the row is fixed after creation.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODTakingsByDissectionModel
    {
        public EODTakingsByDissectionModel(int dissectionId, string description, int totalRegisterTransactions, decimal totalRegisterTakings, int totalAccountTransactions, decimal totalAccountTakings, decimal percentage)
        {

            DissectionId = dissectionId;
            Description = description;
            TotalRegisterTransactions = totalRegisterTransactions;
            TotalRegisterTakings = totalRegisterTakings;
            TotalAccountTransactions = totalAccountTransactions;
            TotalAccountTakings = totalAccountTakings;
            Percentage = percentage;
        }

        public int DissectionId { get; }
        public string Description { get; }
        public int TotalRegisterTransactions { get; }
        public decimal TotalRegisterTakings { get; }
        public int TotalAccountTransactions { get; }
        public decimal TotalAccountTakings { get; }
        /// <summary>
        /// Stored as passed; nothing here computes it from the register or account takings.
        /// </summary>
        public decimal Percentage { get; }
    }
}
