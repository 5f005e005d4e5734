/*
 * Holds stock take detail models; unlike most responses here, it rejects a null list with
 * ArgumentNullException at construction.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllStockTakeDetailsResponse : BaseResponse
{
    public GetAllStockTakeDetailsResponse(IList<StockTakeDetailModel> details)
    {
        Details = details ?? throw new ArgumentNullException(nameof(details));
    }

    public IList<StockTakeDetailModel> Details { get; }
}
