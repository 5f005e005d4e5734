/*
 * Immutable id-and-name record, marked by TypeGen for TypeScript interface generation.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify
{
    [ExportTsInterface]
    public record ShopifyLocationModel(string Id, string Name);
}
