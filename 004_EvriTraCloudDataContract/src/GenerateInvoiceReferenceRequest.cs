/*
 * Request holding only a shop id, used to generate an invoice reference.
 */
namespace EvriTra.Cloud.DataContract;

public class GenerateInvoiceReferenceRequest : BaseSingleShopRequest
{
	public GenerateInvoiceReferenceRequest(int shopId)
		: base(shopId)
	{
	}
}
