/*
 * Mutable barcode row linked to a stock item and a shop; StockID, ShopID and PackSize are
 * non-nullable and default to 0, while prices, sale dates and Inactive stay null when not
 * supplied.
 */
namespace EvriTra.Cloud.DataContract.Schema;

public class StockBarcode
{
    public int StockID { get; set; }
    public string Barcode { get; set; }
    public short PackSize { get; set; }
    public decimal? PackPrice { get; set; }
    public decimal? SalePrice { get; set; }
    public decimal? BusinessPrice { get; set; }
    public decimal? Price3 { get; set; }
    public decimal? BusinessSalePrice { get; set; }
    public DateTime? SaleDateFrom { get; set; }
    public DateTime? SaleDateTo { get; set; }
    public DateTime? SaleBusinessDateFrom { get; set; }
    public DateTime? SaleBusinessDateTo { get; set; }
    public int ShopID { get; set; }
    public string PLU { get; set; }
    public bool? Inactive { get; set; }
}
