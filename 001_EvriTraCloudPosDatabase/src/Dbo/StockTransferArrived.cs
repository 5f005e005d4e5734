/*
 * Records a quantity of one StockTransferDetail line arriving, with when it arrived and which
 * staff member recorded it; QuantityArrivedNonInt, stored as money, holds fractional quantities
 * beside the integer count.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockTransferArrived")]
public class StockTransferArrived
{
	[Key]
	public int StockTransferArrivedID { get; set; }

	public int StockTransferDetailID { get; set; }

	public DateTime TransactionDT { get; set; }

	public int StaffId { get; set; }

	public int QuantityArrived { get; set; }

	public Guid rowguid { get; set; }

	[Column(TypeName = "money")]
	public decimal? QuantityArrivedNonInt { get; set; }
}
