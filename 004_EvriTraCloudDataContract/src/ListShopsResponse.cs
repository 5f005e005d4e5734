/*
 * A list response of ShopModel items, which forwards data to BaseListResponse and is marked for
 * TypeScript export.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListShopsResponse : BaseListResponse<ShopModel>
{
    public ListShopsResponse(IList<ShopModel> data) : base(data)
    {
    }
}
