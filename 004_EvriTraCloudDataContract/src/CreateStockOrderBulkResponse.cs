/*
 * Holds a sequence of stock order detail models, and the constructor stores the given enumerable
 * reference unchanged.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class CreateStockOrderBulkResponse : BaseResponse
{
    public CreateStockOrderBulkResponse(IEnumerable<StockOrderDetailModel> data)
    {
        Data = data;
    }

    public IEnumerable<StockOrderDetailModel> Data { get; }
}
