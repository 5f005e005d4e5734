/*
 * Holds one stock item's movement history for a single period: on-hand, sales, refunds, non-profit
 * sales and refunds, ordered, invoiced, credited and transferred quantities, plus instore costs
 * and period dates. Each counter comes twice, as an int and as a decimal NonInt twin for
 * fractional quantities. The constructor stores both forms independently and never checks that
 * they agree. Every property is get-only.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    using System;

    public class StockOrderItemHistoryModel
    {
        /// <summary>
        /// Twenty-eight positional arguments, with long runs of same-typed int and decimal
        /// counters. An argument that lands in the wrong position compiles without error.
        /// </summary>
        public StockOrderItemHistoryModel(
            int stockId,
            int dissectionId,
            decimal instoreCost,
            decimal avgInstoreCost,
            int onHand,
            int sales,
            int refund,
            int nonProfitSales,
            int nonProfitRefund,
            int ordered,
            int invoiced,
            int credited,
            int transferredIn,
            int transferredOut,
            DateTime closingDT,
            DateTime enteredDT,
            bool monthlySummary,
            decimal onHandNonInt,
            decimal salesNonInt,
            decimal refundNonInt,
            decimal nonProfitSalesNonInt,
            decimal nonProfitRefundNonInt,
            decimal orderedNonInt,
            decimal invoicedNonInt,
            decimal creditedNonInt,
            decimal transferredInNonInt,
            decimal transferredOutNonInt,
            DateTime monthEnding)
        {
            StockId = stockId;
            DissectionId = dissectionId;
            InstoreCost = instoreCost;
            AvgInstoreCost = avgInstoreCost;
            // The int counters are assigned as passed. Nothing here reconciles OnHand with the
            // sales, order or transfer counts.
            OnHand = onHand;
            Sales = sales;
            Refund = refund;
            NonProfitSales = nonProfitSales;
            NonProfitRefund = nonProfitRefund;
            Ordered = ordered;
            Invoiced = invoiced;
            Credited = credited;
            TransferredIn = transferredIn;
            TransferredOut = transferredOut;
            ClosingDT = closingDT;
            EnteredDT = enteredDT;
            // MonthlySummary is a stored flag. The model does not derive it from ClosingDT or
            // MonthEnding.
            MonthlySummary = monthlySummary;
            // Each NonInt value parallels the int counter of the same name. For example, a
            // fractional on-hand of 2.5 can travel only in OnHandNonInt, because OnHand holds an
            // int.
            OnHandNonInt = onHandNonInt;
            SalesNonInt = salesNonInt;
            RefundNonInt = refundNonInt;
            NonProfitSalesNonInt = nonProfitSalesNonInt;
            NonProfitRefundNonInt = nonProfitRefundNonInt;
            OrderedNonInt = orderedNonInt;
            InvoicedNonInt = invoicedNonInt;
            CreditedNonInt = creditedNonInt;
            TransferredInNonInt = transferredInNonInt;
            TransferredOutNonInt = transferredOutNonInt;
            // MonthEnding, ClosingDT and EnteredDT are all non-nullable DateTime values, so every
            // history row carries all three dates.
            MonthEnding = monthEnding;
        }

        public int StockId { get; }
        public int DissectionId { get; }
        public decimal InstoreCost { get; }
        public decimal AvgInstoreCost { get; }
        public int OnHand { get; }
        public int Sales { get; }
        public int Refund { get; }
        public int NonProfitSales { get; }
        public int NonProfitRefund { get; }
        public int Ordered { get; }
        public int Invoiced { get; }
        public int Credited { get; }
        public int TransferredIn { get; }
        public int TransferredOut { get; }
        public DateTime ClosingDT { get; }
        public DateTime EnteredDT { get; }
        public bool MonthlySummary { get; }
        public decimal OnHandNonInt { get; }
        public decimal SalesNonInt { get; }
        public decimal RefundNonInt { get; }
        public decimal NonProfitSalesNonInt { get; }
        public decimal NonProfitRefundNonInt { get; }
        public decimal OrderedNonInt { get; }
        public decimal InvoicedNonInt { get; }
        public decimal CreditedNonInt { get; }
        public decimal TransferredInNonInt { get; }
        public decimal TransferredOutNonInt { get; }
        public DateTime MonthEnding { get; }
    }
}
