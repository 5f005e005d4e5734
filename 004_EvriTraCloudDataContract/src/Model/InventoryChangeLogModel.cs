/*
 * Positional record of one on-hand change, with nullable old and new counts and a single-character
 * change type.
 */
using System;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record InventoryChangeLogModel(
    long Id,
    int ShopID,
    int StockID,
    int? OldOnHand,
    int? NewOnHand,
    char ChangeType,
    int MultiShopID,
    DateTime CreatedAt
);
