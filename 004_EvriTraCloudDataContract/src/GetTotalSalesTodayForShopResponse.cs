/*
 * A list response of daily sales summaries, which forwards the data list unchanged to
 * BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetTotalSalesTodayForShopResponse : BaseListResponse<DailySalesSummaryModel>
{
    public GetTotalSalesTodayForShopResponse(IList<DailySalesSummaryModel> data) : base(data)
    {
    }
}
