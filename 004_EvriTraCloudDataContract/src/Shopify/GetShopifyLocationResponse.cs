/*
 * Response carrying one Shopify location model, set by the constructor without a null check and
 * exported as a TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class GetShopifyLocationResponse : BaseResponse
{
    public GetShopifyLocationResponse(
        ShopifyLocationModel location)
    {
        Location = location;
    }

    public ShopifyLocationModel Location { get; }
}
