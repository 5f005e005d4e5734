/*
 * Join row that links one Stock item to one Category, so a stock item can appear under several
 * categories.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockCategory")]
public class StockCategory
{
	public int StockCategoryID { get; set; }

	public int StockID { get; set; }

	public int CategoryID { get; set; }

	public Guid rowguid { get; set; }

	public virtual Category? Category { get; set; }

	public virtual Stock? Stock { get; set; }

	/// <summary>
	/// Falls back to object.ToString, which gives the type name; the coalesce only satisfies the
	/// non-nullable return type.
	/// </summary>
	public override string ToString()
	{
		return base.ToString() ?? string.Empty;
	}
}
