/*
 * Immutable pair of a creditor name and that creditor's summed sales, set once by the constructor
 * without validation.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class AggregateSalesBySupplierModel
{
    public AggregateSalesBySupplierModel(
        string creditorName,
        decimal totalSales)
    {
        CreditorName = creditorName;
        TotalSales = totalSales;
    }

    public string CreditorName { get; }
    public decimal TotalSales { get; }
}
