/*
 * One stock line within a StockTransferHeader: the item, quantity and pack size moved, the
 * wholesale, average and nett in-store wholesale amounts, retail and business prices with optional
 * sale periods, and label, note, sort and filter text. Money columns use SQL Server money, except
 * Levy, which uses smallmoney.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockTransferDetail")]
public class StockTransferDetail
{
	[Key]
	public int StockTransferDetailID { get; set; }

	public int StockTransferHeaderID { get; set; }

	public int StockID { get; set; }

	public int? StockBarcodeId { get; set; }

	public int? CreditorTransactionDetailID { get; set; }

	public int Quantity { get; set; }

	public int PackSize { get; set; }

	[Column(TypeName = "money")]
	public decimal WholesalePriceEx { get; set; }

	[Column(TypeName = "money")]
	public decimal AverageWholeSaleEx { get; set; }

	[Column(TypeName = "money")]
	public decimal NettInStoreWholeSaleEx { get; set; }

	[Column(TypeName = "money")]
	public decimal GstRate { get; set; }

	[Column(TypeName = "money")]
	public decimal RetailPackPrice { get; set; }

	[Column(TypeName = "money")]
	public decimal? BusinessPackPrice { get; set; }

	[Column(TypeName = "money")]
	public decimal? RetailSalePrice { get; set; }

	/// <summary>
	/// Sale start and end dates are nullable, and nothing here checks that the start comes before
	/// the end.
	/// </summary>
	public DateTime? RetailSaleStart { get; set; }

	public DateTime? RetailSaleEnd { get; set; }

	[Column(TypeName = "money")]
	public decimal? BusinessSalePrice { get; set; }

	public DateTime? BusinessSaleStart { get; set; }

	public DateTime? BusinessSaleEnd { get; set; }

	public int? ShipID { get; set; }

	public bool LabelPrinted { get; set; }

	[StringLength(50)]
	public string? Note { get; set; }

	public bool NewItem { get; set; }

	public Guid rowguid { get; set; }

	public short? PriceAction { get; set; }

	public int? StockSupplierCodeID { get; set; }

	public bool? InActive { get; set; }

	public DateTime? PriceEffectiveDT { get; set; }

	public int? QtyAdjusted { get; set; }

	[StringLength(240)]
	public string? SortField { get; set; }

	[StringLength(120)]
	public string? FilterField { get; set; }

	/// <summary>
	/// smallmoney has a much smaller range than money (about ±214,748), so a Levy beyond that fails
	/// on save.
	/// </summary>
	[Column(TypeName = "smallmoney")]
	public decimal? Levy { get; set; }

	[Column(TypeName = "money")]
	public decimal? ManualAmount { get; set; }

	/// <summary>
	/// NonInt counterparts of Quantity, QtyAdjusted and PackSize, stored as money, hold fractional
	/// amounts beside the integer columns.
	/// </summary>
	[Column(TypeName = "money")]
	public decimal? QuantityNonInt { get; set; }

	[Column(TypeName = "money")]
	public decimal? QtyAdjustedNonInt { get; set; }

	[Column(TypeName = "money")]
	public decimal? PackSizeNonInt { get; set; }
}
