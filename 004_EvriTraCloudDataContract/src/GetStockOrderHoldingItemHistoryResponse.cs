/*
 * A list response of stock order item history models, which passes the list straight to
 * BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockOrderHoldingItemHistoryResponse : BaseListResponse<StockOrderItemHistoryModel>
{
    public GetStockOrderHoldingItemHistoryResponse(IList<StockOrderItemHistoryModel> data) : base(data)
    {
    }
}
