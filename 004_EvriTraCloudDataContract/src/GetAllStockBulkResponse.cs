/*
 * A Kendo-style response of bulk stock rows, which forwards data and total straight to
 * BaseKendoResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllStockBulkResponse : BaseKendoResponse<AllStockBulkModel>
{
    public GetAllStockBulkResponse(IList<AllStockBulkModel> data, int total) : base(data, total)
    {

    }
}
