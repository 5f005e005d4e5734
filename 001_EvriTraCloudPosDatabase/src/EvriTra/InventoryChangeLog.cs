using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.EvriTra;

/// <summary>
/// Maps to evritra.InventoryChangeLog; the schema must match the database or queries target a
/// missing table.
/// </summary>
[Table("InventoryChangeLog", Schema = "evritra")]
public class InventoryChangeLog
{
    //PrimaryKeyID as long
    [Key]
    public long Id { get; set; }
    public int ShopID { get; set; }
    public int StockID { get; set; }
    /// <summary>
    /// Nullable so a row can record a stock level that did not exist before or after the change.
    /// </summary>
    public int? OldOnHand { get; set; }
    public int? NewOnHand { get; set; }
    /// <summary>
    /// Stored as a single character code; values are not constrained here.
    /// </summary>
    public char ChangeType { get; set; }
    public int MultiShopID { get; set; }
    public DateTime CreatedAt { get; set; }
}
