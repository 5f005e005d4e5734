/*
 * Holds the AppShopModel list that was passed in, read-only after construction, and is marked for
 * TypeScript interface generation.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;
using Newtonsoft.Json;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetOnlineShopsResponse : BaseResponse
{
    public GetOnlineShopsResponse(IList<AppShopModel> shops)
    {
        Shops = shops;
    }

    public IList<AppShopModel> Shops { get; }
}
