/*
 * Immutable sales row for one staff member that ties an item and its dissection to a transaction
 * header code. Every string field is required: the constructor throws ArgumentNullException on
 * null and names the parameter, while the eight decimal figures are stored unchecked. No totals
 * are computed here, so SalesTotal, ScanTotal and ManualTotal need not agree.
 */
using System;

namespace EvriTra.Cloud.DataContract.Model;

public class StaffSalesByDissectionModel
{
    public StaffSalesByDissectionModel(string staffName, decimal quantity, decimal cost, decimal discount, decimal scanTotal, decimal manualTotal, decimal salesTotal, decimal profit, string dissectionCode, string dissectionDescription, string itemDescription, string uniqueTransHeaderCode)
    {
        // Only null throws, and empty strings pass. The checks run in assignment order, so if
        // several strings are null the exception names the first one, for example staffName ahead
        // of dissectionCode.
        StaffName = staffName ?? throw new ArgumentNullException(nameof(staffName));
        Quantity = quantity;
        Cost = cost;
        Discount = discount;
        ScanTotal = scanTotal;
        ManualTotal = manualTotal;
        SalesTotal = salesTotal;
        Profit = profit;
        DissectionCode = dissectionCode ?? throw new ArgumentNullException(nameof(dissectionCode));
        DissectionDescription = dissectionDescription ?? throw new ArgumentNullException(nameof(dissectionDescription));
        ItemDescription = itemDescription ?? throw new ArgumentNullException(nameof(itemDescription));
        UniqueTransHeaderCode = uniqueTransHeaderCode ?? throw new ArgumentNullException(nameof(uniqueTransHeaderCode));
    }

    public string StaffName { get; }
    public decimal Quantity { get; }
    public decimal Cost { get; }
    public decimal Discount { get; }
    public decimal ScanTotal { get; }
    public decimal ManualTotal { get; }
    public decimal SalesTotal { get; }
    public decimal Profit { get; }
    public string DissectionCode { get; }
    public string DissectionDescription { get; }
    public string ItemDescription { get; }
    public string UniqueTransHeaderCode { get; }
}
