/*
 * Record of a shop's identity and addresses, exported to TypeScript.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

[ExportTsInterface]
public record ShopifyShopModel(string Id, string Name, string Email, string Domain, string Url);
