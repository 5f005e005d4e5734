/*
 * A list response of QuickStockModel items, whose constructor only forwards the list to
 * BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class FindStockResponse : BaseListResponse<QuickStockModel>
{
    public FindStockResponse(IList<QuickStockModel> data) : base(data)
    {
    }
}
