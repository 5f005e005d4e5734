/*
 * Immutable per-supplier sales figures: quantity, cost, profit and total sales, with the
 * creditor's code and name. Each argument is stored unchanged, so profit is whatever the caller
 * passes.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class SalesBySupplierModel
{
    public SalesBySupplierModel(decimal quantity, decimal cost, decimal profit, decimal totalSales, string creditorCode, string creditorName)
    {
        Quantity = quantity;
        Cost = cost;
        Profit = profit;
        TotalSales = totalSales;
        CreditorCode = creditorCode;
        CreditorName = creditorName;
    }

    public decimal Quantity { get; }
    public decimal Cost { get; }
    public decimal Profit { get; }
    public decimal TotalSales { get; }
    public string CreditorCode { get; }
    public string CreditorName { get; }
}
