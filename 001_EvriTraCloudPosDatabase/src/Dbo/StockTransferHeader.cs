/*
 * Header of a stock transfer from one shop to another, referenced by StockTransferDetail rows
 * through its ID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockTransferHeader")]
public class StockTransferHeader
{
	[Key]
	public int StockTransferHeaderID { get; set; }

	/// <summary>
	/// This property is non-nullable, so EF requires a value; null! only quiets the compiler until
	/// one is set, and the column holds one character.
	/// </summary>
	[StringLength(1)]
	public string TransferType { get; set; } = null!;

	public DateTime TransactionDT { get; set; }

	public int StaffID { get; set; }

	public int FromShopID { get; set; }

	public int ToShopID { get; set; }

	[StringLength(200)]
	public string? Note { get; set; }

	public int? StockTransferHeaderLinkID { get; set; }

	public Guid rowguid { get; set; }
}
