/*
 * Positional record for a Shopify order header, exported to TypeScript.
 */
using EvriTra.Cloud.DataContract.Model.Integration;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

/// <summary>
/// It nests the integration model and the header's detail lines.
/// </summary>
[ExportTsInterface]
public record ShopifyOrderHeaderListModel(
  int? Id,
  int CustomerId,
  string ExternalId,
  string ResourceId,
  string Name,
  string DeliveryMethod,
  decimal TotalPrice,
  DateTime CreatedAt,
  DateTime? ImportedAt,
  IntegrationModel Integration,
  IEnumerable<ShopifyOrderDetailModel> Detail
);
