/*
 * Links one POS stock item in a shop to an online product variant and location under an
 * integration. Every field is Required.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public record ProductLinkInfo(
    [Required] int? ShopId,
    [Required] int? PosStockId,
    [Required] int? IntegrationId,
    [Required] string OnlineProductId,
    [Required] string OnlineVariantId,
    [Required] string LocationId
);
