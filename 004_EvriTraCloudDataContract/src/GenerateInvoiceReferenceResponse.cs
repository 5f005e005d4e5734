/*
 * Holds the invoice reference string, which is assigned once and exposed without a setter.
 */
namespace EvriTra.Cloud.DataContract;

public class GenerateInvoiceReferenceResponse : BaseResponse
{
    public GenerateInvoiceReferenceResponse(string invoiceReference)
    {
        InvoiceReference = invoiceReference;
    }

    public string InvoiceReference { get; }
}
