using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Net.Mime;
using System.Text.Json.Serialization;
using FluentValidation;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the information about linked product along with whether it already linked or not.
/// </summary>
/// <param name="ShopId">The id of the shop this product is linked.</param>
/// <param name="PosStockId">The id of the Point of Sale's stock/product.</param>
/// <param name="IntegrationId">The id of the shop's platform e.g. Shopee 1, Blivery 2, Lazada 3, TikTok 4</param>
/// <param name="OnlineProductId">The id of the online shop's product.</param>
/// <param name="OnlineVariantId">The id of the online shop's product variant - not required.</param>
/// <param name="LocationId">The id of the online shop's warehouse for the product to linked. This is required in Lazada</param>
/// <param name="IsLinked">Whether the POS and online product already linked.</param>
[ExportTsInterface]
public record ProductLinkInfoResult(
    [Required]
    int? ShopId,
    [Required]
    int? PosStockId,
    [Required]
    int? IntegrationId,
    [Required]
    string OnlineProductId,
    [Required]
    string OnlineVariantId,
    [Required]
    string LocationId,
    [Required]
    bool IsLinked
) : ProductLinkInfo(ShopId, PosStockId, IntegrationId, OnlineProductId, OnlineVariantId, LocationId);
