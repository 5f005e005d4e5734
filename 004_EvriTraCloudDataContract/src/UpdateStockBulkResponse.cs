/*
 * Holds bulk stock models in Data, which has a public setter, unlike most properties here.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class UpdateStockBulkResponse : BaseResponse
{
    public UpdateStockBulkResponse(IEnumerable<AllStockBulkModel> data)
    {
        Data = data;
    }

    public IEnumerable<AllStockBulkModel> Data { get; set; }
}
