/*
 * Holds a small register summary: IndTotal count, Total amount, Percentage, voided count and
 * voided dollars, each fixed at construction and read-only; Percentage is stored as passed, not
 * derived.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODRegisterSummaryModel
    {

        public EODRegisterSummaryModel(int indTotal, decimal total, decimal percentage, int totalVoided, decimal dollarsVoid)
        {
            IndTotal = indTotal;
            Total = total;
            Percentage = percentage;
            TotalVoided = totalVoided;
            DollarsVoid = dollarsVoid;
        }

        public int IndTotal { get; }
        public decimal Total { get; }
        public decimal Percentage { get; }
        public int TotalVoided { get; }
        public decimal DollarsVoid { get; }
    }
}
