/*
 * Holds an end-of-day report for one shop over a date range: header values, two summary models and
 * four detail lists, all set once in the constructor and exposed read-only. The six GST totals are
 * computed on every read by adding a sum over DetailedRegisterSummary to a sum over
 * CustomerTakingTotals. They are marked JsonIgnore, so they are left out of serialized output.
 * Both lists must be non-null before any total is read, because Enumerable.Sum throws on a null
 * source; empty lists give zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetEODResponse : BaseResponse
{
    /// <summary>
    /// Every argument is stored as given, with no null checks or copying, so changes the caller
    /// later makes to these lists show up in the computed totals.
    /// </summary>
    public GetEODResponse(
        DateTime fromDate,
        DateTime endDate,
        PosShopModel shop,
        string auditNo,
        EODReportTakingsBreakupSummaryModel reportTakingsSummary,
        EODRegisterReportSummaryModel reportRegisterSummary,

        IList<EODCustomerTakingsTotalModel> customerTakingTotals,
        IList<EODPayTypeBreakupModel> payTypes,
        IList<EODTakingsByDissectionModel> takingsByDissection,
        IList<EODRegisterSummaryDetailedModel> detailedRegisterSummary)
    {
        FromDate = fromDate;
        EndDate = endDate;
        Shop = shop;
        AuditNo = auditNo;
        ReportTakingsSummary = reportTakingsSummary;
        ReportRegisterSummary = reportRegisterSummary;
        CustomerTakingTotals = customerTakingTotals;
        PayTypes = payTypes;
        TakingsByDissection = takingsByDissection;
        DetailedRegisterSummary = detailedRegisterSummary;
    }
    public DateTime FromDate { get; }

    public DateTime EndDate { get; }

    public PosShopModel Shop { get; }
    public string AuditNo { get; }

    /// <summary>
    /// Example: detailed rows with UnroundedTotal 100 and 50, plus customer rows with GSTPay 20,
    /// give 170.
    /// </summary>
    [JsonIgnore]
    public decimal TotalGSTSales =>
        DetailedRegisterSummary.Sum(o => o.UnroundedTotal)
        + CustomerTakingTotals.Sum(o => o.GSTPay);

    /// <summary>
    /// Adds GSTPlus and GSTMinus on each row of both lists; for example, rows of (10, 2) and (3, 0)
    /// give 15.
    /// </summary>
    [JsonIgnore]
    public decimal TotalGSTLiability =>
        DetailedRegisterSummary.Sum(o => o.GSTPlus + o.GSTMinus) +
        CustomerTakingTotals.Sum(o => o.GSTPlus + o.GSTMinus);

    /// <summary>
    /// Uses the same CustomerTakingTotals GSTPay sum as TotalGSTSales; only the register half
    /// differs, summing GSTPayable instead of UnroundedTotal.
    /// </summary>
    [JsonIgnore]
    public decimal TotalGSTPayable =>
        DetailedRegisterSummary.Sum(o => o.GSTPayable) +
        CustomerTakingTotals.Sum(o => o.GSTPay);

    [JsonIgnore]
    public decimal TotalGSTExempt =>
        DetailedRegisterSummary.Sum(o => o.GSTExempt) +
        CustomerTakingTotals.Sum(o => o.GSTExe);

    [JsonIgnore]
    public decimal TotalGSTFree =>
        DetailedRegisterSummary.Sum(o => o.GSTFree) +
        CustomerTakingTotals.Sum(o => o.GSTFree);

    [JsonIgnore]
    public decimal TotalGSTInput => DetailedRegisterSummary.Sum(o => o.GSTInput) +
                                    CustomerTakingTotals.Sum(o => o.GSTInp);

    public EODReportTakingsBreakupSummaryModel ReportTakingsSummary { get; }
    public EODRegisterReportSummaryModel ReportRegisterSummary { get; }
    public IList<EODCustomerTakingsTotalModel> CustomerTakingTotals { get; }
    public IList<EODPayTypeBreakupModel> PayTypes { get; }
    public IList<EODTakingsByDissectionModel> TakingsByDissection { get; }

    public IList<EODRegisterSummaryDetailedModel> DetailedRegisterSummary { get; }
}
