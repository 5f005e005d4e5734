/*
 * Row that holds the on-hand quantity of one stock item at one shop, keyed by a Guid and stamped
 * with its last change time.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockOnHand")]
public class StockOnHand
{
	public Guid StockOnHandID { get; set; }

	public int StockID { get; set; }

	public int ShopID { get; set; }

	public decimal OnHandNonInt { get; set; }

	public DateTime LastModifiedDT { get; set; }
}
