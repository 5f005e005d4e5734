/*
 * Immutable snapshot of four integer counts, set once through the primary constructor and read
 * through get-only properties; the attribute lets TypeGen emit a matching TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Queues;

[ExportTsInterface]
public class OutstandingQueueItemsModel(int importReceivedOrders, int processCheckOrders, int processIncomingInventoryAdjustments, int processOutgoingInventoryAdjustments)
{
    public int ImportReceivedOrders { get; } = importReceivedOrders;
    public int ProcessCheckOrders { get; } = processCheckOrders;
    public int ProcessIncomingInventoryAdjustments { get; } = processIncomingInventoryAdjustments;
    public int ProcessOutgoingInventoryAdjustments { get; } = processOutgoingInventoryAdjustments;
}
