/*
 * Immutable per-dissection row that keeps register and account figures side by side, each as a
 * transaction count and a takings amount; the constructor copies its seven arguments into get-only
 * properties without checks, so Percentage is taken as given, not derived from the takings.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class XOffTakingsByDissectionModel
{
    public XOffTakingsByDissectionModel(int dissectionId, string description, int totalRegisterTransactions, decimal totalRegisterTakings, int totalAccountTransactions, decimal totalAccountTakings, decimal percentage)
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
    public decimal Percentage { get; }
}
