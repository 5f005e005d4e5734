/*
 * List response of Shopify product variants; the constructor passes the list unchanged to the
 * BaseListResponse constructor and adds nothing.
 */
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class ListProductVariantsResponse
    : BaseListResponse<ShopifyProductVariantModel>
{
    public ListProductVariantsResponse(
        IList<ShopifyProductVariantModel> data)
        : base(data)
    {
    }
}
