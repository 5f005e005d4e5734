/*
 * A list response of SimpleAppShopModel items; data goes straight to BaseListResponse, and the
 * type is exported to TypeScript.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListUserShopsResponse : BaseListResponse<SimpleAppShopModel>
{
    public ListUserShopsResponse(IList<SimpleAppShopModel> data) : base(data)
    {
    }
}
