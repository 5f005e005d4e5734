/*
 * One counted line of a stock take: which stock item was counted, when it was counted, and the
 * counted quantity beside the frozen quantity, with the cost, GST rate and retail price recorded
 * with it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockTakeDetail")]
public class StockTakeDetail
{
	public int StockTakeDetailID { get; set; }

	public int StockTakeHeaderID { get; set; }

	public DateTime CountedDT { get; set; }

	public int StockID { get; set; }

	public int? CreditorTransactionDetailID { get; set; }

	public int CountedQuantity { get; set; }

	public decimal CostPriceEx { get; set; }

	public decimal GSTRate { get; set; }

	public decimal? RetailPrice { get; set; }

	public int FrozenQuantity { get; set; }

	public int? StockBarCodeID { get; set; }

	public bool InActive { get; set; }

	public Guid rowguid { get; set; }

	public int? ShopID { get; set; }

	public int? StoreroomQuantity { get; set; }

	public bool? StoreroomCounted { get; set; }

	/// <summary>
	/// NonInt counterparts of the counted, frozen and storeroom quantities hold fractional counts
	/// beside the integer columns.
	/// </summary>
	public decimal? CountedQuantityNonInt { get; set; }

	public decimal? FrozenQuantityNonInt { get; set; }

	public decimal? StoreroomQuantityNonInt { get; set; }

	public virtual Stock? Stock { get; set; }
}
