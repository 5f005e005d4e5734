/*
 * Carries a list of persisted stock invoices and a separate total record count; nothing ties
 * TotalRecords to Invoices.Count, so the caller sets each of them independently.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllPersistedInvoicesResponse : BaseResponse
{
    public GetAllPersistedInvoicesResponse(int totalRecords, IList<PersistedStockInvoiceListModel> invoices)
    {
        TotalRecords = totalRecords;
        Invoices = invoices;
    }

    public int TotalRecords { get; }
    public IList<PersistedStockInvoiceListModel> Invoices { get; }
}
