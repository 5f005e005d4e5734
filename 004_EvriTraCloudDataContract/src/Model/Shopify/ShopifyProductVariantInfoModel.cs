/*
 * Record pairing a variant id with product and variant titles.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

[ExportTsInterface]
public record ShopifyProductVariantInfoModel(string Id, string ProductTitle, string VariantTitle);
