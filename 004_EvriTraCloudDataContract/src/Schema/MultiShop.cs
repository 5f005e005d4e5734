/*
 * Mutable per-stock row; nullable OnHand and Inactive keep unknown values as null rather than 0 or
 * false.
 */
namespace EvriTra.Cloud.DataContract.Schema;

public class MultiShop
{
    public int StockID { get; set; }
    public int? OnHand { get; set; }
    public bool? Inactive { get; set; }
}
