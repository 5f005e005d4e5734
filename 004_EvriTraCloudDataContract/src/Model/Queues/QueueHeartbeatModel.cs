/*
 * Immutable set of five nullable timestamps, fixed at construction and exported by TypeGen as a
 * TypeScript interface; any of them may be null.
 */
using System;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Queues;

[ExportTsInterface]
public class QueueHeartbeatModel(DateTime? importReceivedOrders, DateTime? processCheckOrders, DateTime? processIncomingInventoryAdjustments, DateTime? processOutgoingInventoryAdjustments, DateTime? anomalyHunter)
{
    public DateTime? ImportReceivedOrders { get; } = importReceivedOrders;
    public DateTime? ProcessCheckOrders { get; } = processCheckOrders;
    public DateTime? ProcessIncomingInventoryAdjustments { get; } = processIncomingInventoryAdjustments;
    public DateTime? ProcessOutgoingInventoryAdjustments { get; } = processOutgoingInventoryAdjustments;
    /// <summary>
    /// This fifth timestamp has no matching count in OutstandingQueueItemsModel, which has only
    /// four fields.
    /// </summary>
    public DateTime? AnomalyHunter { get; } = anomalyHunter;
}
