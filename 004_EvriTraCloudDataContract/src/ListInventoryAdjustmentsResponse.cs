/*
 * A paged response of inventory adjustment queue models; the constructor forwards data and total
 * unchanged to BasePagedResponse, and TypeGen exports the type.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListInventoryAdjustmentsResponse : BasePagedResponse<InventoryAdjustmentQueueModel>
{
    public ListInventoryAdjustmentsResponse(IList<InventoryAdjustmentQueueModel> data, int total) : base(data, total)
    {
    }
}
