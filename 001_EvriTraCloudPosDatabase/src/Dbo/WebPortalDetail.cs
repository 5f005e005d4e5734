/*
 * One order line belonging to a WebPortalHeader through WebPortalID. It holds the stock code and
 * name, the quantity, unit and line amounts with and without tax, and the matched stock,
 * catalogue, barcode, creditor and supplier-code IDs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("WebPortalDetail")]
public class WebPortalDetail
{
	/// <summary>
	/// The Guid key comes from EF naming convention, since there is no Key attribute; no navigation
	/// links this row to its header, so joins go through WebPortalID.
	/// </summary>
	public Guid WebPortalDetailID { get; set; }
	public Guid WebPortalID { get; set; }
	[StringLength(20)]
	public string? StockCode { get; set; }
	[StringLength(50)]
	public string? StockName { get; set; }
	public int? Qty { get; set; }
	[Column(TypeName = "money")]
	public decimal? UnitCost { get; set; }
	[Column(TypeName = "money")]
	public decimal? UnitCostIncTax { get; set; }
	[Column(TypeName = "money")]
	public decimal? LineTotal { get; set; }
	[Column(TypeName = "money")]
	public decimal? LineTotalIncTax { get; set; }
	[StringLength(10)]
	public string? GSTCategory { get; set; }
	public int? StockID { get; set; }
	public int? StockCatalogueID { get; set; }
	public int? StockBarcodeID { get; set; }
	public int? CreditorID { get; set; }
	public int? StockSupplierCodeID { get; set; }
	public int? UnitSize { get; set; }
	[Column(TypeName = "money")]
	public decimal? UnitPriceInc { get; set; }
	/// <summary>
	/// There are three MatchTypeN/MatchFieldN pairs, each a two-character type with up to 50
	/// characters of value.
	/// </summary>
	[StringLength(2)]
	public string? MatchType1 { get; set; }
	[StringLength(50)]
	public string? MatchField1 { get; set; }
	[StringLength(2)]
	public string? MatchType2 { get; set; }
	[StringLength(50)]
	public string? MatchField2 { get; set; }
	[StringLength(2)]
	public string? MatchType3 { get; set; }
	[StringLength(50)]
	public string? MatchField3 { get; set; }
}
