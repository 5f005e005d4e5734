/*
 * Positional record of one variant's ids, inventory quantity and inventory levels.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

/// <summary>
/// Record equality compares InventoryLevels by the list's own Equals.
/// </summary>
[ExportTsInterface]
public record ShopifyProductVariantModel(string Id, string ResourceId, string ProductId, string ProductResourceId, string Title, string PrimaryImage, string InventoryItemId, int InventoryQuantity, IList<ShopifyInventoryLevelModel> InventoryLevels);
