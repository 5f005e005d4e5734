/*
 * Records one transaction as an immutable object: when it happened, an optional process, the
 * dollar total, points and shop name.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class TransactionModel
{
    public TransactionModel(DateTime transactionDT, string? process, decimal dollarTotal, decimal points, string shopName)
    {
        TransactionDT = transactionDT;
        Process = process;
        DollarTotal = dollarTotal;
        Points = points;
        ShopName = shopName;
    }

    /// <summary>
    /// Process is the only member declared nullable.
    /// </summary>
    public DateTime TransactionDT { get; }

    public string? Process { get; }
    public decimal DollarTotal { get; }
    public decimal Points { get;  }
    public string ShopName { get;  }
}
