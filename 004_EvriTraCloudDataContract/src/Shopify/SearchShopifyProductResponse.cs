/*
 * List response of Shopify products from a search; the constructor passes the list unchanged to
 * BaseListResponse.
 */
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class SearchShopifyProductResponse
    : BaseListResponse<ShopifyProductModel>
{
    public SearchShopifyProductResponse(
        IList<ShopifyProductModel> data)
        : base(data)
    {
    }
}
