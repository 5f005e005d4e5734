/*
 * Positional record pairing a linked product's POS and Shopify quantities with two log strings;
 * TypeGen exports it as a TypeScript interface.
 */
using System;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record InventoryAnomalyModel(
    int Id,
    int LinkedProductId,
    int PosQuantity,
    int ShopifyQuantity,
    DateTime CreatedAt,
    string InventoryChangeLog,
    string InventorySQLiteLog
);
