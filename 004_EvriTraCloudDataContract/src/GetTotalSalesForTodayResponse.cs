/*
 * Holds daily sales summary models in a list, which the constructor assigns and which is read-only
 * afterwards.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetTotalSalesForTodayResponse : BaseResponse
{
    public GetTotalSalesForTodayResponse(IList<DailySalesSummaryModel> sales)
    {
        Sales = sales;
    }

    public IList<DailySalesSummaryModel> Sales { get; }
}
