/*
 * A list response of summary detail models, whose constructor only forwards data to the base.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockOrderSummaryDetailsResponse : BaseListResponse<StockOrderSummaryDetailModel>
{
    public GetStockOrderSummaryDetailsResponse(IList<StockOrderSummaryDetailModel> data) : base(data)
    {
    }
}
