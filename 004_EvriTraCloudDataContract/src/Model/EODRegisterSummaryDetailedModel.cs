/*
 * Gathers the detailed register summary into one immutable object: count and dollar pairs for
 * transactions, refunds, payouts, voids, discounts and credits; GST breakdowns; till cash and
 * change given; and a parallel set of non-profit figures plus payments and ABS credits. The
 * constructor copies each argument into a get-only property with no checks or arithmetic, so every
 * total must already be computed by the caller. Many of the dollar figures are nullable decimals
 * and carry null through unchanged.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class EODRegisterSummaryDetailedModel
    {
        /// <summary>
        /// Arguments bind by position to a long run of mostly decimal and int parameters, so
        /// reordering two of the same type compiles without error and silently swaps report
        /// figures; named arguments at call sites guard against that. Nullable parameters accept
        /// null and store it as is.
        /// </summary>
        public EODRegisterSummaryDetailedModel(decimal dollarTotal, int transactionNo, int noSaleNo, int refundNo, decimal refundTotal, int payoutsNo, decimal payoutsTotal, int voidsNo, decimal voidsTotal, int discountNo, decimal? discountTotal, int lineItems, decimal unroundedTotal, decimal fiveCentRounding, int creditsNo, decimal? creditsTotal, decimal gstPlus, decimal gstMinus, decimal gstFree, decimal gstPayable, decimal gstExempt, decimal gstInput, decimal cashInTill, decimal changeGiven, decimal? sysVoidDollar, int sysVoidNumb, decimal prePaid, decimal? nonProfitTotal, decimal? nonProfitGST, decimal? nonProfitGSTNormal, decimal? nonProfitGSTExempt, decimal? nonProfitGSTInput, decimal? nonProfitGSTFree, decimal? nonProfitRefunds, decimal? nonProfitCredits, decimal nonProfitVoids, decimal? nonProfitDiscount, decimal nonProfitUnrounded, decimal? payments, decimal? paymentsNonProfit, decimal? payoutNonProfit, int absNumbCredits, decimal? absCredits)
        {
            this.DollarTotal = dollarTotal;
            this.TransactionNo = transactionNo;
            this.NoSaleNo = noSaleNo;
            this.RefundNo = refundNo;
            this.RefundTotal = refundTotal;
            this.PayoutsNo = payoutsNo;
            this.PayoutsTotal = payoutsTotal;
            this.VoidsNo = voidsNo;
            this.VoidsTotal = voidsTotal;
            this.DiscountNo = discountNo;
            this.DiscountTotal = discountTotal;
            this.LineItems = lineItems;
            this.UnroundedTotal = unroundedTotal;
            this.FiveCentRounding = fiveCentRounding;
            this.CreditsNo = creditsNo;
            this.CreditsTotal = creditsTotal;
            this.GSTPlus = gstPlus;
            this.GSTMinus = gstMinus;
            this.GSTFree = gstFree;
            this.GSTPayable = gstPayable;
            this.GSTExempt = gstExempt;
            this.GSTInput = gstInput;
            this.CashInTill = cashInTill;
            this.ChangeGiven = changeGiven;
            this.SysVoidDollar = sysVoidDollar;
            this.SysVoidNumb = sysVoidNumb;
            this.PrePaid = prePaid;
            this.NonProfitTotal = nonProfitTotal;
            this.NonProfitGST = nonProfitGST;
            this.NonProfitGSTNormal = nonProfitGSTNormal;
            this.NonProfitGSTExempt = nonProfitGSTExempt;
            this.NonProfitGSTInput = nonProfitGSTInput;
            this.NonProfitGSTFree = nonProfitGSTFree;
            this.NonProfitRefunds = nonProfitRefunds;
            this.NonProfitCredits = nonProfitCredits;
            this.NonProfitVoids = nonProfitVoids;
            this.NonProfitDiscount = nonProfitDiscount;
            this.NonProfitUnrounded = nonProfitUnrounded;
            this.Payments = payments;
            this.PaymentsNonProfit = paymentsNonProfit;
            this.PayoutNonProfit = payoutNonProfit;
            this.ABSNumbCredits = absNumbCredits;
            this.ABSCredits = absCredits;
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
        /// DiscountTotal can be null while DiscountNo is a plain int, so a discount count with no
        /// dollar total is representable; lifted arithmetic on it yields null, for example null +
        /// 5m gives null.
        /// </summary>
        public decimal? DiscountTotal { get; }
        public int LineItems { get; }
        public decimal UnroundedTotal { get; }
        /// <summary>
        /// Stored separately from UnroundedTotal and DollarTotal; no relation between the three is
        /// enforced here.
        /// </summary>
        public decimal FiveCentRounding { get; }
        public int CreditsNo { get; }
        /// <summary>
        /// Nullable like DiscountTotal, so sums that include CreditsTotal need a fallback such as
        /// ?? 0m.
        /// </summary>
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
        /// SysVoidDollar is nullable while its count SysVoidNumb is not.
        /// </summary>
        public decimal? SysVoidDollar { get; }
        public int SysVoidNumb { get; }
        public decimal PrePaid { get; }
        /// <summary>
        /// Most non-profit figures are nullable; NonProfitVoids and NonProfitUnrounded are the
        /// exceptions in this group and cannot be null.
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
        /// <summary>
        /// Payments, PaymentsNonProfit and PayoutNonProfit are nullable, whereas PayoutsTotal above
        /// is not.
        /// </summary>
        public decimal? Payments { get; }
        public decimal? PaymentsNonProfit { get; }
        public decimal? PayoutNonProfit { get; }
        /// <summary>
        /// ABSNumbCredits is a plain int count paired with the nullable ABSCredits amount, in the
        /// same way as CreditsNo and CreditsTotal.
        /// </summary>
        public int ABSNumbCredits { get; }
        public decimal? ABSCredits { get; }
    }
}
