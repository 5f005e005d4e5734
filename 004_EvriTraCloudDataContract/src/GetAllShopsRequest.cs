/*
 * Request for the shop list, keyed by a shop id, with a flag for including the default shop.
 */
namespace EvriTra.Cloud.DataContract;

public class GetAllShopsRequest : BaseSingleShopRequest
{
	public GetAllShopsRequest(int shopId, bool includeDefaultShop)
	: base(shopId)
	{
		IncludeDefaultShop = includeDefaultShop;
	}

	public bool IncludeDefaultShop { get; }
}
