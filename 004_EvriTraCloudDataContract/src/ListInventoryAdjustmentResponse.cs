/*
 * Returns inventory adjustments plus a total count through BasePagedResponse, with null going to
 * its third argument; TypeGen exports the class to TypeScript.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListInventoryAdjustmentResponse : BasePagedResponse<InventoryAdjustmentModel>
{
    public ListInventoryAdjustmentResponse(IList<InventoryAdjustmentModel> data, int total) : base(data, total, null)
    {
    }
}
