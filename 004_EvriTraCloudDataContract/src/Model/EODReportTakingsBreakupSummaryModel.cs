/*
 * Summarises a report's takings breakup in one immutable object: item void and discount count and
 * amount pairs, a no-sale count, gross rounded, non-profit and net sales, then account invoice,
 * credit and payment pairs with an account net total. Every figure is passed into the constructor
 * and exposed through get-only properties with no calculation.
 * XOffReportTakingsBreakupSummaryModel has the identical signature but is a separate type.
 */
using System.Runtime.ExceptionServices;

namespace EvriTra.Cloud.DataContract.Model
{
    public class EODReportTakingsBreakupSummaryModel
    {



        /// <summary>
        /// The fifteen arguments bind by position; neighbouring decimals such as grossRoundedSales,
        /// nonProfitSales and netSalesTotal share a type, so swapping them still compiles.
        /// </summary>
        public EODReportTakingsBreakupSummaryModel(int itemVoids, decimal itemVoidAmount, int discountCount, decimal discountAmount, int noSalesCount, decimal grossRoundedSales, decimal nonProfitSales, decimal netSalesTotal, int accountInvoiceCount, decimal accountInvoiceTotal, int accountCreditsCount, decimal accountCreditsTotal, int accountPaymentsCount, decimal accountPaymentsTotal, decimal accountNetSalesTotal)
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
        /// NetSalesTotal is stored as given; it is not recalculated from GrossRoundedSales or
        /// NonProfitSales.
        /// </summary>
        public decimal NetSalesTotal { get; }
        public int AccountInvoiceCount { get; }
        public decimal AccountInvoiceTotal { get; }
        public int AccountCreditsCount { get; }
        public decimal AccountCreditsTotal { get; }
        public int AccountPaymentsCount { get; }
        public decimal AccountPaymentsTotal { get; }
        /// <summary>
        /// Likewise taken as passed, not derived from the account invoice, credit or payment
        /// totals.
        /// </summary>
        public decimal AccountNetSalesTotal { get; }
    }
}
