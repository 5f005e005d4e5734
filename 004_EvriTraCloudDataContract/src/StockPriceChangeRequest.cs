/*
 * Submits a list of price changes for one shop along with the staff id; the shop id and list go to
 * BaseSingleShopListRequest.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class StockPriceChangeRequest : BaseSingleShopListRequest<PriceChangeModel>
{
    public StockPriceChangeRequest(int shopId, int staffId, IList<PriceChangeModel> data) : base(shopId, data)
    {
        StaffId = staffId;
    }

    public int StaffId { get; }
}
