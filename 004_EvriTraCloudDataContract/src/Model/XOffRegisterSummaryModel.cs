/*
 * Immutable five-value summary row: the constructor copies each argument into a get-only property
 * with no checks, so Percentage is stored as given rather than computed from Total.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class XOffRegisterSummaryModel
{
    public XOffRegisterSummaryModel(int indTotal, decimal total, decimal percentage, int totalVoided, decimal dollarsVoid)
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
