/*
 * Request holding only a shop id, used to list that shop's staff.
 */
namespace EvriTra.Cloud.DataContract;

public class GetAllStaffForShopRequest : BaseSingleShopRequest
{
	public GetAllStaffForShopRequest(int shopId)
	: base(shopId)
	{
	}
}
