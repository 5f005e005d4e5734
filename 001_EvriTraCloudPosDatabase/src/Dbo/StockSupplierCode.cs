/*
 * Describes how one supplier (a Creditor) sells one Stock item: the supplier's code and location
 * for it, wholesale and in-store costs, tiered costs, per-warehouse out-of-stock values and
 * locations, and order limits. Money fields map to the SQL Server money type, and text fields
 * carry length limits that EF uses for column size and validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockSupplierCode")]
public class StockSupplierCode
{
	public int StockSupplierCodeID { get; set; }

	public int StockID { get; set; }

	public int CreditorID { get; set; }

	[StringLength(15)]
	public string? SupplierCode { get; set; }

	[StringLength(6)]
	public string? SupplierLocation { get; set; }

	[Column(TypeName = "money")]
	public decimal? WholesalePrice { get; set; }

	[Column(TypeName = "money")]
	public decimal? BusinessWholesale { get; set; }

	[StringLength(1)]
	public string? ReturnType { get; set; }

	[StringLength(1)]
	public string? ReturnCover { get; set; }

	public short? DefaultArrivalSize { get; set; }

	public DateTime? DateLastReceived { get; set; }

	public int? Discontinued { get; set; }

	/// <summary>
	/// There are seven CostForUnitsN/CostUnitsN pairs, each pairing a cost with the unit count it
	/// applies to; nothing here makes sure both halves of a pair are set together.
	/// </summary>
	[Column(TypeName = "money")]
	public decimal? CostForUnits1 { get; set; }

	public int? CostUnits1 { get; set; }

	[Column(TypeName = "money")]
	public decimal? CostForUnits2 { get; set; }

	public int? CostUnits2 { get; set; }

	[Column(TypeName = "money")]
	public decimal? CostForUnits3 { get; set; }

	public int? CostUnits3 { get; set; }

	[Column(TypeName = "money")]
	public decimal? CostForUnits4 { get; set; }

	public int? CostUnits4 { get; set; }

	[Column(TypeName = "money")]
	public decimal? CostForUnits5 { get; set; }

	public int? CostUnits5 { get; set; }

	[Column(TypeName = "money")]
	public decimal? CostForUnits6 { get; set; }

	public int? CostUnits6 { get; set; }

	[Column(TypeName = "money")]
	public decimal? CostForUnits7 { get; set; }

	public int? CostUnits7 { get; set; }

	public int? Warehouse1_OutOfStock { get; set; }

	public int? Warehouse2_OutOfStock { get; set; }

	public int? Warehouse3_OutOfStock { get; set; }

	public int? Warehouse4_OutOfStock { get; set; }

	public int? Warehouse5_OutOfStock { get; set; }

	[StringLength(6)]
	public string? Warehouse2_Location { get; set; }

	[StringLength(6)]
	public string? Warehouse3_Location { get; set; }

	[StringLength(6)]
	public string? Warehouse4_Location { get; set; }

	[StringLength(6)]
	public string? Warehouse5_Location { get; set; }

	[Column(TypeName = "money")]
	public decimal? InstoreCost { get; set; }

	public int? MinimumOrderQuantity { get; set; }

	public int? BulkBuyDiscountQuantity { get; set; }

	[Column(TypeName = "money")]
	public decimal? BulkBuyDiscount { get; set; }

	public bool? PreferredSupplier { get; set; }

	public Guid rowguid { get; set; }

	public int? ForeignID { get; set; }

	[Column(TypeName = "money")]
	public decimal? ForeignCost { get; set; }

	public bool? InActive { get; set; }

	[Column(TypeName = "money")]
	public decimal? ReceiveDiscount { get; set; }

	/// <summary>
	/// These NonInt fields hold decimal amounts beside the integer fields of the same name and are
	/// stored as money, so up to four decimal places are kept.
	/// </summary>
	[Column(TypeName = "money")]
	public decimal? DefaultArrivalSizeNonInt { get; set; }

	[Column(TypeName = "money")]
	public decimal? MinimumOrderQuantityNonInt { get; set; }

	public virtual Stock? Stock { get; set; }

	public virtual Creditor? Creditor { get; set; }

	/// <summary>
	/// Builds the display text. With Creditor loaded, Code C01, Name Main and SupplierCode X1, it
	/// returns "[C01 Main] X1"; a null SupplierCode leaves a trailing space.
	/// </summary>
	public override string ToString()
	{
		if (this.Creditor != null)
		{
			return $"[{this.Creditor.Code} {this.Creditor.Name}] {SupplierCode}";
		}
		// This branch runs whenever the Creditor navigation is null, which includes saved rows
		// whose Creditor was not loaded, not only new ones.
		return "New Item";
	}
}
