/*
 * Holds one stock order header model in Data, which the constructor sets once.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockOrderHeaderResponse : BaseResponse
{
    public GetStockOrderHeaderResponse(StockOrderHeaderModel data)
    {
        Data = data;
    }

    public StockOrderHeaderModel Data { get; }
}
