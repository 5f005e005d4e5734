/*
 * Holds a list of daily sales summary models; it does no selection or ordering, only storage.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetMostProfitableStoreForTodayResponse : BaseResponse
{
    public GetMostProfitableStoreForTodayResponse(IList<DailySalesSummaryModel> sales)
    {
        Sales = sales;
    }

    public IList<DailySalesSummaryModel> Sales { get; }
}
