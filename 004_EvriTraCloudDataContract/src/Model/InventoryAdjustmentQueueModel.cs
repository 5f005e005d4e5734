/*
 * Immutable queued inventory adjustment that TypeGen exports as a TypeScript interface; it is
 * typed by the InventoryAdjustmentType enum and tied to a product through LinkedProductId.
 */
using EvriTra.Cloud.Constants;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record InventoryAdjustmentQueueModel(
    int Id,
    string? ExternalId,
    string? Payload,
    int LinkedProductId,
    InventoryAdjustmentType Type,
    int AvailableQuantity,
    int RetryCount,
    string? LastErrorMessage,
    DateTime CreatedAt,
    DateTime? CompletedAt);
