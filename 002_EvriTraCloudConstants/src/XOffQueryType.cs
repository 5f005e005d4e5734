/*
 * Fixed numbers from 1 to 19 with gaps; the six members shared with EODQueryType carry the same
 * numbers there.
 */
namespace EvriTra.Cloud.Constants
{
    public enum XOffQueryType
    {
        RegisterSalesDissectionBreakup = 1,
        CustomerSalesDissectionBreakup = 15,
        HourlyBreakupDetailed = 2,
        HourlyBreakup = 3,
        PayTypeDetailed = 4,
        PayType = 19,
        RegisterSummaryTransactions = 6,
        RegisterSummary = 7,
        RegisterSummaryDetailed = 8,
        CustomerTransactions = 9,
        CustomerTransactionsTotals = 10
    }
}
