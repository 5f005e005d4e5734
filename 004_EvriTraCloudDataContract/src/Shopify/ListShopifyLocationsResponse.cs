/*
 * Response carrying the list of Shopify locations, stored as given with no null check and exported
 * as a TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class ListShopifyLocationsResponse : BaseResponse
{
    public ListShopifyLocationsResponse(
        IList<ShopifyLocationModel> locations)
    {
        Locations = locations;
    }

    public IList<ShopifyLocationModel> Locations { get; }
}
