/*
 * Holds the list of multi-shop models passed to the constructor and exposes it read-only.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetMultiShopResponse : BaseResponse
{
    public GetMultiShopResponse(IList<MultiShopModel> multiShops)
    {
        MultiShops = multiShops;
    }

    public IList<MultiShopModel> MultiShops { get; }
}
