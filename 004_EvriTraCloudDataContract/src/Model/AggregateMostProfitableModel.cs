/*
 * Immutable carrier for one store's aggregated sales and profit totals; the constructor copies all
 * three values as given, with no null or range checks.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class AggregateMostProfitableModel
{
    public AggregateMostProfitableModel(
        decimal totalSales,
        decimal totalProfit,
        string storeName)
    {
        TotalSales = totalSales;
        TotalProfit = totalProfit;
        StoreName = storeName;
    }

    public decimal TotalSales { get; }
    public decimal TotalProfit { get; }
    public string StoreName { get; }
}
