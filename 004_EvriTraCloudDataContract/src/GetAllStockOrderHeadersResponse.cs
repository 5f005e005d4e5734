/*
 * A Kendo response of stock order headers; its constructor takes total first but forwards (data,
 * total) to the base.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllStockOrderHeadersResponse : BaseKendoResponse<StockOrderHeaderModel>
{
    public GetAllStockOrderHeadersResponse(int total, IList<StockOrderHeaderModel> data) : base(data, total)
    {
    }
}
