/*
 * Immutable snapshot of one aggregated sales line, holding quantity, amounts, an optional stock
 * reference and text labels; the constructor stores every argument unchecked.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class AggregateSalesTransactionLineItemModel
{
    public AggregateSalesTransactionLineItemModel(
        decimal qty,
        decimal total,
        decimal cost,
        decimal profit,
        int? stockId,
        string description,
        string dissection)
    {
        Qty = qty;
        Total = total;
        Cost = cost;
        Profit = profit;
        StockId = stockId;
        Description = description;
        Dissection = dissection;
    }

    public decimal Qty { get; }
    public decimal Total { get; }
    public decimal Cost { get; }
    public decimal Profit { get; }
    /// <summary>
    /// Nullable, so a line can carry no stock reference at all.
    /// </summary>
    public int? StockId { get; }
    public string Description { get; }
    public string Dissection { get; }
}
