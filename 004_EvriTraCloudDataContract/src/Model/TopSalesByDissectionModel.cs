/*
 * Immutable pair of a dissection name and its total sales, stored as passed with no null checks.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class TopSalesByDissectionModel
{
    public TopSalesByDissectionModel(string dissection, decimal totalSales)
    {
        Dissection = dissection;
        TotalSales = totalSales;
    }

    public string Dissection { get; }
    public decimal TotalSales { get; }
}
