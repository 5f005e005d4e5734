/*
 * Mutable per-day sales totals and averages, held in plain settable properties; nothing here
 * derives an average from a total, so the two stay consistent only if the caller fills them
 * consistently.
 */
using System;

namespace EvriTra.Cloud.DataContract.Model;

public class DailySalesSummaryModel
{
    public DateTime Date { get; set; }
    public int TransactionCount { get; set; }
    public decimal TotalSales { get; set; }
    public decimal TotalCostExGST { get; set; }
    public decimal TotalGST { get; set; }
    public decimal TotalProfit { get; set; }
    public decimal AverageSale { get; set; }
    public decimal AverageCostExGST { get; set; }
    public decimal AverageGST { get; set; }
    public decimal AverageProfit { get; set; }
}
