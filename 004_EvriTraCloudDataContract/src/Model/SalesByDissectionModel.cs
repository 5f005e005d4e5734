/*
 * Immutable sales for one dissection, split into an ex-GST total and GST; no combined total is
 * computed here.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class SalesByDissectionModel
{
    public SalesByDissectionModel(string dissection, decimal totalEx, decimal gst)
    {
        Dissection = dissection;
        TotalEx = totalEx;
        GST = gst;
    }

    public string Dissection { get; }
    public decimal TotalEx { get; }
    public decimal GST { get; }
}
