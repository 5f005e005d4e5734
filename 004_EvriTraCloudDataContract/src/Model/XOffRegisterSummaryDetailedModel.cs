/*
 * Immutable snapshot of a register summary: figures go in once through the constructor and are
 * read back through get-only properties. The constructor only copies each argument into the
 * property of the same name, so there is no computation, validation or defaulting, and every total
 * is exactly what the caller supplied.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class XOffRegisterSummaryDetailedModel
{
    /// <summary>
    /// Parameters are positional and many neighbours share a type, such as the six gst decimals or
    /// the run of nullable nonProfit decimals, so swapping two arguments still compiles and
    /// silently misfiles a figure; named arguments at call sites guard against that.
    /// </summary>
    public XOffRegisterSummaryDetailedModel(decimal dollarTotal, int transactionNo, int noSaleNo, int refundNo, decimal refundTotal, int payoutsNo, decimal payoutsTotal, int voidsNo, decimal voidsTotal, int discountNo, decimal? discountTotal, int lineItems, decimal unroundedTotal, decimal fiveCentRounding, int creditsNo, decimal? creditsTotal, decimal gstPlus, decimal gstMinus, decimal gstFree, decimal gstPayable, decimal gstExempt, decimal gstInput, decimal cashInTill, decimal changeGiven, decimal? sysVoidDollar, int sysVoidNumb, decimal prePaid, decimal? nonProfitTotal, decimal? nonProfitGST, decimal? nonProfitGSTNormal, decimal? nonProfitGSTExempt, decimal? nonProfitGSTInput, decimal? nonProfitGSTFree, decimal? nonProfitRefunds, decimal? nonProfitCredits, decimal nonProfitVoids, decimal? nonProfitDiscount, decimal nonProfitUnrounded, decimal? payments, decimal? paymentsNonProfit, decimal? payoutNonProfit, int absNumbCredits, decimal? absCredits)
    {
        DollarTotal = dollarTotal;
        TransactionNo = transactionNo;
        NoSaleNo = noSaleNo;
        RefundNo = refundNo;
        RefundTotal = refundTotal;
        PayoutsNo = payoutsNo;
        PayoutsTotal = payoutsTotal;
        VoidsNo = voidsNo;
        VoidsTotal = voidsTotal;
        DiscountNo = discountNo;
        DiscountTotal = discountTotal;
        LineItems = lineItems;
        UnroundedTotal = unroundedTotal;
        FiveCentRounding = fiveCentRounding;
        CreditsNo = creditsNo;
        CreditsTotal = creditsTotal;
        GSTPlus = gstPlus;
        GSTMinus = gstMinus;
        GSTFree = gstFree;
        GSTPayable = gstPayable;
        GSTExempt = gstExempt;
        GSTInput = gstInput;
        CashInTill = cashInTill;
        ChangeGiven = changeGiven;
        SysVoidDollar = sysVoidDollar;
        SysVoidNumb = sysVoidNumb;
        PrePaid = prePaid;
        NonProfitTotal = nonProfitTotal;
        NonProfitGST = nonProfitGST;
        NonProfitGSTNormal = nonProfitGSTNormal;
        NonProfitGSTExempt = nonProfitGSTExempt;
        NonProfitGSTInput = nonProfitGSTInput;
        NonProfitGSTFree = nonProfitGSTFree;
        NonProfitRefunds = nonProfitRefunds;
        NonProfitCredits = nonProfitCredits;
        NonProfitVoids = nonProfitVoids;
        NonProfitDiscount = nonProfitDiscount;
        NonProfitUnrounded = nonProfitUnrounded;
        Payments = payments;
        PaymentsNonProfit = paymentsNonProfit;
        PayoutNonProfit = payoutNonProfit;
        ABSNumbCredits = absNumbCredits;
        ABSCredits = absCredits;
    }
    public decimal DollarTotal { get; }
    public int TransactionNo { get; }
    public int NoSaleNo { get; }
    public int RefundNo { get; }
    public decimal RefundTotal { get; }
    public int PayoutsNo { get; }
    public decimal PayoutsTotal { get; }
    public int VoidsNo { get; }
    public decimal VoidsTotal { get; }
    public int DiscountNo { get; }
    /// <summary>
    /// DiscountTotal is nullable while DiscountNo is a plain int, so a count of 3 can arrive with a
    /// null total; consumers must treat null apart from 0m, for example with DiscountTotal ?? 0m
    /// before adding.
    /// </summary>
    public decimal? DiscountTotal { get; }
    public int LineItems { get; }
    public decimal UnroundedTotal { get; }
    public decimal FiveCentRounding { get; }
    public int CreditsNo { get; }
    public decimal? CreditsTotal { get; }
    public decimal GSTPlus { get; }
    public decimal GSTMinus { get; }
    public decimal GSTFree { get; }
    public decimal GSTPayable { get; }
    public decimal GSTExempt { get; }
    public decimal GSTInput { get; }
    public decimal CashInTill { get; }
    public decimal ChangeGiven { get; }
    /// <summary>
    /// SysVoidDollar may be null even though SysVoidNumb always holds a number.
    /// </summary>
    public decimal? SysVoidDollar { get; }
    public int SysVoidNumb { get; }
    public decimal PrePaid { get; }
    /// <summary>
    /// Among the NonProfit figures, only NonProfitVoids and NonProfitUnrounded are non-nullable;
    /// the rest may be null, and adding a null decimal? to any value yields null, so sums over them
    /// need explicit null handling.
    /// </summary>
    public decimal? NonProfitTotal { get; }
    public decimal? NonProfitGST { get; }
    public decimal? NonProfitGSTNormal { get; }
    public decimal? NonProfitGSTExempt { get; }
    public decimal? NonProfitGSTInput { get; }
    public decimal? NonProfitGSTFree { get; }
    public decimal? NonProfitRefunds { get; }
    public decimal? NonProfitCredits { get; }
    public decimal NonProfitVoids { get; }
    public decimal? NonProfitDiscount { get; }
    public decimal NonProfitUnrounded { get; }
    public decimal? Payments { get; }
    public decimal? PaymentsNonProfit { get; }
    public decimal? PayoutNonProfit { get; }
    /// <summary>
    /// ABSNumbCredits is a plain count while ABSCredits may be null, the same split as CreditsNo
    /// and CreditsTotal.
    /// </summary>
    public int ABSNumbCredits { get; }
    public decimal? ABSCredits { get; }
}
