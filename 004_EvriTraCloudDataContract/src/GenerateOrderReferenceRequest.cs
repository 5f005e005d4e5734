/*
 * Request holding only a shop id, used to generate an order reference.
 */
namespace EvriTra.Cloud.DataContract;

public class GenerateOrderReferenceRequest : BaseSingleShopRequest
{
	public GenerateOrderReferenceRequest(int shopId)
		: base(shopId)
	{
	}
}
