/*
 * Immutable sales transaction header that holds its line items and derives its total from them.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class AggregateSalesTransactionModel
{
    public AggregateSalesTransactionModel(
        int id,
        string type,
        DateTime transactionDate,
        string shopName,
        IEnumerable<AggregateSalesTransactionLineItemModel> lineItems)
    {
        Id = id;
        Type = type;
        TransactionDate = transactionDate;
        ShopName = shopName;
        // A null collection is rejected here so that Total can always enumerate it; an empty
        // collection is accepted.
        LineItems = lineItems ?? throw new ArgumentNullException(nameof(lineItems));
    }

    public int Id { get; }
    public string Type { get; }
    public DateTime TransactionDate { get; }
    public string ShopName { get; }
    public IEnumerable<AggregateSalesTransactionLineItemModel> LineItems { get; }

    /// <summary>
    /// Recomputed on every read by summing each line's Total, which enumerates LineItems again each
    /// time; lines of 10.50 and 4.50 give 15.00, and no lines give 0.
    /// </summary>
    public decimal Total => LineItems.Sum(x => x.Total);
}
