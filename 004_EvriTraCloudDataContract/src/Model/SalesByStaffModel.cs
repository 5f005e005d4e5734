/*
 * Immutable total sales for one staff member, keyed by Id, stored unchecked.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class SalesByStaffModel
{
    public SalesByStaffModel(int id, string staffName, decimal totalSales)
    {
        Id = id;
        StaffName = staffName;
        TotalSales = totalSales;
    }

    public int Id { get; }
    public string StaffName { get; }
    public decimal TotalSales { get; }
}
