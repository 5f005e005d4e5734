/*
 * Holds an X-off report for one register of a shop over a date range; it is built once through the
 * constructor and exposed through read-only properties. The six GST totals are recomputed on each
 * read, each adding a sum over DetailedRegisterSummary to a sum over CustomerTakingTotals.
 * JsonIgnore keeps the totals out of serialized output. Both of those lists must be non-null
 * before a total is read, since Enumerable.Sum throws on a null source; empty lists yield zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetXOffResponse : BaseResponse
{
    /// <summary>
    /// Every argument is assigned as given, with no null checks or copying, so list changes the
    /// caller makes later are reflected in the totals.
    /// </summary>
    public GetXOffResponse(
        int registerNo,
        DateTime fromDate,
        DateTime endDate,
        PosShopModel shop,
        string auditNo,
        XOffReportTakingsBreakupSummaryModel reportTakingsSummary,
        XOffRegisterReportSummaryModel reportRegisterSummary,


        IList<XOffCustomerTakingsTotalModel> customerTakingTotals,
        IList<XOffPayTypeBreakupModel> payTypes,
        IList<XOffTakingsByDissectionModel> takingsByDissection,
        IList<XOffRegisterSummaryModel> registerSummary,
        IList<XOffRegisterSummaryDetailedModel> detailedRegisterSummary)
    {
        RegisterNo = registerNo;
        FromDate = fromDate;
        EndDate = endDate;
        Shop = shop;
        AuditNo = auditNo;
        ReportTakingsSummary = reportTakingsSummary;
        ReportRegisterSummary = reportRegisterSummary;
        CustomerTakingTotals = customerTakingTotals;
        PayTypes = payTypes;
        TakingsByDissection = takingsByDissection;
        RegisterSummary = registerSummary;
        DetailedRegisterSummary = detailedRegisterSummary;
    }
    public int RegisterNo { get; }
    public DateTime FromDate { get; }

    public DateTime EndDate { get; }

    public PosShopModel Shop { get; }
    public string AuditNo { get; }

    /// <summary>
    /// Example: detailed UnroundedTotal values of 40 and 60, with a customer GSTPay of 5, give 105.
    /// </summary>
    [JsonIgnore]
    public decimal TotalGSTSales =>
        DetailedRegisterSummary.Sum(o => o.UnroundedTotal)
        + CustomerTakingTotals.Sum(o => o.GSTPay);

    [JsonIgnore]
    public decimal TotalGSTLiability =>
        DetailedRegisterSummary.Sum(o => o.GSTPlus + o.GSTMinus) +
        CustomerTakingTotals.Sum(o => o.GSTPlus + o.GSTMinus);

    /// <summary>
    /// Shares the CustomerTakingTotals GSTPay sum with TotalGSTSales; only the register half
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

    /// <summary>
    /// Customer rows contribute through GSTInp, while register rows use GSTInput.
    /// </summary>
    [JsonIgnore]
    public decimal TotalGSTInput => DetailedRegisterSummary.Sum(o => o.GSTInput) +
                                    CustomerTakingTotals.Sum(o => o.GSTInp);

    public XOffReportTakingsBreakupSummaryModel ReportTakingsSummary { get; }
    public XOffRegisterReportSummaryModel ReportRegisterSummary { get; }
    public IList<XOffCustomerTakingsTotalModel> CustomerTakingTotals { get; }
    public IList<XOffPayTypeBreakupModel> PayTypes { get; }
    public IList<XOffTakingsByDissectionModel> TakingsByDissection { get; }

    /// <summary>
    /// RegisterSummary feeds none of the totals; only the DetailedRegisterSummary rows are summed.
    /// </summary>
    public IList<XOffRegisterSummaryModel> RegisterSummary { get; }

    public IList<XOffRegisterSummaryDetailedModel> DetailedRegisterSummary { get; }
}
