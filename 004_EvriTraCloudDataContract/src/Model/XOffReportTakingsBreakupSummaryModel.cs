/*
 * Summarises takings breakup figures for a report: item void and discount count and amount pairs,
 * a no-sale count, gross rounded, non-profit and net sales, and account invoice, credit and
 * payment pairs with an account net total. It matches EODReportTakingsBreakupSummaryModel field
 * for field but is a separate type with no implicit conversion between the two.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class XOffReportTakingsBreakupSummaryModel
    {
        /// <summary>
        /// Fifteen positional arguments, each count placed before its amount; adjacent decimal
        /// sales figures can be swapped without a compile error.
        /// </summary>
        public XOffReportTakingsBreakupSummaryModel(int itemVoids, decimal itemVoidAmount, int discountCount, decimal discountAmount, int noSalesCount, decimal grossRoundedSales, decimal nonProfitSales, decimal netSalesTotal, int accountInvoiceCount, decimal accountInvoiceTotal, int accountCreditsCount, decimal accountCreditsTotal, int accountPaymentsCount, decimal accountPaymentsTotal, decimal accountNetSalesTotal)
        {
            ItemVoids = itemVoids;
            ItemVoidAmount = itemVoidAmount;
            DiscountCount = discountCount;
            DiscountAmount = discountAmount;
            NoSalesCount = noSalesCount;
            GrossRoundedSales = grossRoundedSales;
            NonProfitSales = nonProfitSales;
            NetSalesTotal = netSalesTotal;
            AccountInvoiceCount = accountInvoiceCount;
            AccountInvoiceTotal = accountInvoiceTotal;
            AccountCreditsCount = accountCreditsCount;
            AccountCreditsTotal = accountCreditsTotal;
            AccountPaymentsCount = accountPaymentsCount;
            AccountPaymentsTotal = accountPaymentsTotal;
            AccountNetSalesTotal = accountNetSalesTotal;
        }

        public int ItemVoids { get; }
        public decimal ItemVoidAmount { get; }
        public int DiscountCount { get; }
        public decimal DiscountAmount { get; }
        public int NoSalesCount { get; }
        public decimal GrossRoundedSales { get; }
        public decimal NonProfitSales { get; }
        /// <summary>
        /// Passed in ready-made; not derived from GrossRoundedSales or NonProfitSales here.
        /// </summary>
        public decimal NetSalesTotal { get; }
        public int AccountInvoiceCount { get; }
        public decimal AccountInvoiceTotal { get; }
        public int AccountCreditsCount { get; }
        public decimal AccountCreditsTotal { get; }
        public int AccountPaymentsCount { get; }
        public decimal AccountPaymentsTotal { get; }
        /// <summary>
        /// Taken as given rather than computed from the account invoice, credit and payment totals.
        /// </summary>
        public decimal AccountNetSalesTotal { get; }
    }
}
