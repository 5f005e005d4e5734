/*
 * Mutable stock row; StockID and FamilyClassID default to 0 when unset, while the prices, sale
 * date ranges and Inactive are nullable, so values that are not supplied stay null.
 */
namespace EvriTra.Cloud.DataContract.Schema;

public class Stock
{
    public int StockID { get; set; }
    public int FamilyClassID { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
    public decimal? AveragePrice { get; set; }
    public decimal? RRP { get; set; }
    public DateTime? SaleDateFrom { get; set; }
    public DateTime? SaleDateTo { get; set; }
    public decimal? SalePrice { get; set; }
    public decimal? BusinessPrice { get; set; }
    public DateTime? SaleBusinessDateFrom { get; set; }
    public DateTime? SaleBusinessDateTo { get; set; }
    public decimal? SaleBusinessPrice { get; set; }
    public string GSTCategory { get; set; }
    public bool? Inactive { get; set; }
}
