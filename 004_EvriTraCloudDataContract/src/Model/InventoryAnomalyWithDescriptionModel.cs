/*
 * Carries the same fields as the anomaly record plus descriptions, location, shop and stock ids,
 * but as a separate record, not a subtype.
 */
using System;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

/// <summary>
/// Renaming or retyping a parameter also changes the generated TypeScript interface.
/// </summary>
[ExportTsInterface]
public record InventoryAnomalyWithDescriptionModel(
    int Id,
    string OnlineProductDescription,
    string PosProductDescription,
    string Location,
    int ShopId,
    int PosStockId,
    int LinkedProductId,
    int PosQuantity,
    int ShopifyQuantity,
    DateTime CreatedAt,
    string InventoryChangeLog,
    string InventorySQLiteLog
);
