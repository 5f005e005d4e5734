/*
 * Returns inventory anomalies with their descriptions as a BaseListResponse, giving null for the
 * second base argument; TypeGen exports the class as a TypeScript interface.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListInventoryAnomaliesResponse : BaseListResponse<InventoryAnomalyWithDescriptionModel>
{
    public ListInventoryAnomaliesResponse(IList<InventoryAnomalyWithDescriptionModel> data) : base(data, null)
    {

    }
}
