/*
 * A list response of stock order details, whose constructor simply forwards data to
 * BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllStockOrderDetailsResponse : BaseListResponse<StockOrderDetailModel>
{
    public GetAllStockOrderDetailsResponse(IList<StockOrderDetailModel> data) : base(data)
    {
    }
}
