/*
 * Header of one stock take at a shop by a staff member, which StockTakeDetail rows reference
 * through StockTakeHeaderID. RestrictTo fields narrow it by location, dissection, creditor or
 * family class, each with a matching nullable Ignore flag; RestrictToLocation is capped at 10
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockTakeHeader")]
public class StockTakeHeader
{
	public int StockTakeHeaderID { get; set; }

	public DateTime TransactionDT { get; set; }

	public int StaffID { get; set; }

	public int ShopID { get; set; }

	[StringLength(200)]
	public string? Note { get; set; }

	[StringLength(10)]
	public string? RestrictToLocation { get; set; }

	public int? RestrictToDissectionId { get; set; }

	public int? RestrictToCreditorId { get; set; }

	public bool QuantityAsPieceCount { get; set; }

	public DateTime? FinalisedDT { get; set; }

	public Guid rowguid { get; set; }

	public bool? InActive { get; set; }

	public bool? IgnoreDissection { get; set; }

	public bool? IgnoreCreditor { get; set; }

	public bool? IgnoreLocation { get; set; }

	public bool? Priced { get; set; }

	public bool? IgnoreFamilyClass { get; set; }

	public int? RestrictToFamilyClassId { get; set; }
}
