/*
 * Holds daily dissection sales models as a list, which the constructor stores without null checks
 * or copying.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetSalesByDissectionDailyResponse : BaseResponse
{
    public GetSalesByDissectionDailyResponse(IList<DissectionDailySalesModel> sales)
    {
        Sales = sales;
    }

    public IList<DissectionDailySalesModel> Sales { get; }
}
