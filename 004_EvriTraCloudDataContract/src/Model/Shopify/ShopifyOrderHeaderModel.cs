/*
 * Immutable record for a stored Shopify order header, marked for TypeScript interface generation,
 * with its Integration and Detail lines; Id and ImportedAt may be null.
 */
using EvriTra.Cloud.DataContract.Model.Integration;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

[ExportTsInterface]
public record ShopifyOrderHeaderModel(
    int? Id,
    int CustomerId,
    string ExternalId,
    string? ResourceId,
    string Name,
    decimal TotalPrice,
    int? PosCustomerId,
    DateTime CreatedAt,
    DateTime? ImportedAt,
    IntegrationModel Integration,
    IEnumerable<ShopifyOrderDetailModel> Detail);
