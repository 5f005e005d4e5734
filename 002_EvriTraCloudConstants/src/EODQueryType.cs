// ReSharper disable InconsistentNaming

namespace EvriTra.Cloud.Constants
{
    /// <summary>
    /// Values are explicit and not sequential, and every member shares its name and number with a
    /// member of XOffQueryType, so change both together.
    /// </summary>
    public enum EODQueryType
    {
        RegisterSalesDissectionBreakup = 1,
        CustomerSalesDissectionBreakup = 15,
        PayTypeDetailed = 4,
        RegisterSummary = 7,
        RegisterSummaryDetailed = 8,
        CustomerTransactionsTotals = 10
    }
}
