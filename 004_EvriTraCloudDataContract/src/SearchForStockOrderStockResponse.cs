/*
 * A list response of stock order search models, whose data is forwarded unchanged to
 * BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class SearchForStockOrderStockResponse : BaseListResponse<StockOrderSearchModel>
{
    public SearchForStockOrderStockResponse(IList<StockOrderSearchModel> data) : base(data)
    {
    }
}
