/*
 * A list response of QuickStockModel items, which forwards the list unchanged to BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetMultipleStockResponse : BaseListResponse<QuickStockModel>
{
    public GetMultipleStockResponse(IList<QuickStockModel> data) : base(data)
    {
    }
}
