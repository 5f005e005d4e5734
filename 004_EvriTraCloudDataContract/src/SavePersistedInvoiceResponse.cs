/*
 * Returns the integer id of the saved persisted invoice, which the constructor sets once.
 */
using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class SavePersistedInvoiceResponse : BaseResponse
{
    public SavePersistedInvoiceResponse(int invoiceId)
    {
        InvoiceId = invoiceId;
    }

    public int InvoiceId { get; }
}
