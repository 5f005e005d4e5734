/*
 * Response wrapping a single Shopify product model, stored unchecked and exported as a TypeScript
 * interface.
 */
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class GetShopifyProductResponse : BaseResponse
{
    public GetShopifyProductResponse(ShopifyProductModel product)
    {
        Product = product;
    }

    public ShopifyProductModel Product { get; }
}
