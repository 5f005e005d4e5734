/*
 * Holds daily sales summaries as an IEnumerable, so a lazy sequence passed in stays unevaluated
 * until something reads it.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetSalesDailySummaryResponse : BaseResponse
{
    public GetSalesDailySummaryResponse(IEnumerable<DailySalesSummaryModel> sales)
    {
        Sales = sales;
    }

    public IEnumerable<DailySalesSummaryModel> Sales { get; }
}
