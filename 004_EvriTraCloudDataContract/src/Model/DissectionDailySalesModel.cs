/*
 * Sales totals for one dissection, broken down by date; the list starts empty rather than null, so
 * callers can add entries at once.
 */
using System;
using System.Collections.Generic;

namespace EvriTra.Cloud.DataContract.Model;

public class DissectionDailySalesModel
{
    public string Dissection { get; set; }
    public List<DissectionDailySalesDayModel> SalesByDate { get; set; } = new();
}

public class DissectionDailySalesDayModel
{
    public DateTime Date { get; set; }
    public decimal Total { get; set; }
}
