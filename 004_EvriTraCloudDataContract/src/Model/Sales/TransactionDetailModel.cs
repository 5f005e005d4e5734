/*
 * Immutable description of one transaction line: its identifiers, date, quantity, money amounts,
 * and stock and dissection references, all fixed at construction. It has no ExportTsInterface
 * attribute, so TypeGen does not export it.
 */
using System;

namespace EvriTra.Cloud.DataContract.Model.Sales;

public class TransactionDetailModel(int transactionId, string type, DateTime transactionDate, decimal lineQty, decimal lineTotal, decimal lineCost, decimal lineProfit, int? stockId, string stockDescription, int shopId, string staffCode, string dissectionDescription, int? dissectionId)
{
    public int TransactionId { get; } = transactionId;
    public string Type { get; } = type;
    public DateTime TransactionDate {get;} = transactionDate;
    public decimal LineQty { get; } = lineQty;
    public decimal LineTotal { get; } = lineTotal;
    public decimal LineCost { get; } = lineCost;
    /// <summary>
    /// The profit is stored as passed in and is not computed from LineTotal and LineCost, so the
    /// caller must keep the three consistent.
    /// </summary>
    public decimal LineProfit { get; } = lineProfit;
    /// <summary>
    /// A line may have no stock or dissection id; the descriptions are not checked against these
    /// ids.
    /// </summary>
    public int? StockId { get; } = stockId;
    public string StockDescription { get; } = stockDescription;
    public int ShopId { get; } = shopId;
    public string StaffCode { get; } = staffCode;
    public string DissectionDescription { get; } = dissectionDescription;
    public int? DissectionId { get; } = dissectionId;
}
