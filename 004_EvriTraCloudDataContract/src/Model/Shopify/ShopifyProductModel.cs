/*
 * Positional record with value equality, for TypeScript export.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

[ExportTsInterface]
public record ShopifyProductModel(string Id, string ResourceId, string Title, string PrimaryImage, int VariantCount);
