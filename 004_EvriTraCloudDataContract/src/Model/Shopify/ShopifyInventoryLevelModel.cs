/*
 * Immutable record carrying a location and its available quantity for TypeScript export.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify
{
    [ExportTsInterface]
    public record ShopifyInventoryLevelModel(string Id, string LocationId, string LocationName, int AvailableQuantity);
}
