/*
 * Immutable per-dissection takings row: the constructor copies sixteen arguments straight into
 * same-named get-only properties, so counts, dollar amounts, the percentage and the NonProfit flag
 * are all stored exactly as the caller supplies them.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class XOffRegisterTakingsByDissectionModel
{
    /// <summary>
    /// Most arguments come in count-then-amount pairs (totalVoided then dollarsVoided,
    /// totalRefunded then dollarsRefunded, totalPayouts then dollarsPayouts); because int converts
    /// implicitly to decimal, a count passed into an amount slot still compiles.
    /// </summary>
    public XOffRegisterTakingsByDissectionModel(
        int dissectionId, 
        string description, 
        int totalTransactions, 
        decimal total, 
        decimal totalPercentage, 
        decimal gstPlus, 
        decimal gstMinus, 
        int totalDiscount, 
        decimal dollarDiscount, 
        int totalVoided, 
        decimal dollarsVoided, 
        int totalRefunded, 
        decimal dollarsRefunded, 
        int totalPayouts,
        decimal dollarsPayouts,
        bool nonProfit)
    {
        DissectionId = dissectionId;
        Description = description;
        TotalTransactions = totalTransactions;
        Total = total;
        TotalPercentage = totalPercentage;
        GSTPlus = gstPlus;
        GSTMinus = gstMinus;
        TotalDiscount = totalDiscount;
        DollarDiscount = dollarDiscount;
        TotalVoided = totalVoided;
        DollarsVoided = dollarsVoided;
        TotalRefunded = totalRefunded;
        DollarsRefunded = dollarsRefunded;
        TotalPayouts = totalPayouts;
        DollarsPayouts = dollarsPayouts;
        NonProfit = nonProfit;
    }
    public int DissectionId { get; }
    public string Description { get; }
    public int TotalTransactions { get; }
    public decimal Total { get; }
    public decimal TotalPercentage { get; }
    public decimal GSTPlus { get; }
    public decimal GSTMinus { get; }
    /// <summary>
    /// TotalDiscount is an int beside the decimal DollarDiscount, following the same
    /// count-and-amount pairing.
    /// </summary>
    public int TotalDiscount { get; }
    public decimal DollarDiscount { get; }
    public int TotalVoided { get; }
    public decimal DollarsVoided { get; }
    public int TotalRefunded { get; }
    public decimal DollarsRefunded { get; }
    public int TotalPayouts { get; }
    public decimal DollarsPayouts { get; }
    public bool NonProfit { get; }
}
