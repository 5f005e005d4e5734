/*
 * Holds aggregate supplier sales as an IEnumerable; it applies no count limit or ordering here,
 * only storage.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetTop5SalesBySupplierForTodayResponse : BaseResponse
{
    public GetTop5SalesBySupplierForTodayResponse(IEnumerable<AggregateSalesBySupplierModel> sales)
    {
        Sales = sales;
    }

    public IEnumerable<AggregateSalesBySupplierModel> Sales { get; }
}
