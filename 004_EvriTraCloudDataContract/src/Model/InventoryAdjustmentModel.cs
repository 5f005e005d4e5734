/*
 * Immutable inventory adjustment record that TypeGen exports as a TypeScript interface; it adds
 * shop and product descriptions, and keeps Type as a string where the queue record uses an enum.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record InventoryAdjustmentModel(
    int Id,
    int LocalProductId,
    int ShopId,
    string ShopName,
    string? OnlineProductId,
    string? OnlineVariantId,
    string? OnlineProductDescription,
    string? PosProductDescription,
    string? LocationId,
    int AvailableQuantity,
    string Type,
    int RetryCount,
    string? LastErrorMessage,
    DateTime CreatedAt,
    DateTime? CompletedAt);
