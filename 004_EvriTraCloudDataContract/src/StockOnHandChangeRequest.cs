/*
 * Submits a list of on-hand changes for one shop along with the staff id; the shop id and list go
 * to BaseSingleShopListRequest.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class StockOnHandChangeRequest : BaseSingleShopListRequest<OnHandChangeModel>
{
    public StockOnHandChangeRequest(int shopId, int staffId, IList<OnHandChangeModel> data) : base(shopId, data)
    {
        StaffId = staffId;
    }

    public int StaffId { get; }
}
