/*
 * Response wrapping one Shopify product variant model, stored as given and exported as a
 * TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class GetShopifyVariantResponse : BaseResponse
{
    public GetShopifyVariantResponse(
        ShopifyProductVariantModel variant)
    {
        Variant = variant;
    }

    public ShopifyProductVariantModel Variant { get; }
}
