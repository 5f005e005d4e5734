/*
 * Describes one link from a POS stock item and barcode to an online product, variant, inventory
 * item, level and location, with an initial quantity.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Every field is Required. Nullable numbers and flags fail when null, and strings fail when null,
/// empty or whitespace.
/// </summary>
[ExportTsInterface]
public record EstablishProductLinkInfo(
    [Required] int? ShopId,
    [Required] int? PosStockId,
    [Required] int? PosStockBarcodeId,
    [Required] string OnlineProductId,
    [Required] string OnlineVariantId,
    [Required] string InventoryLevelId,
    [Required] string InventoryItemId,
    [Required] string LocationId,
    [Required] bool? UsePosProductInventory,
    [Required] int? InitialQuantity
);
