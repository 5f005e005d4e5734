/*
 * A list response of supplier-level summary detail models, which hands data unchanged to the
 * constructor of BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockOrderSummarySupplierDetailsResponse : BaseListResponse<StockOrderSummarySupplierDetailModel>
{
    public GetStockOrderSummarySupplierDetailsResponse(IList<StockOrderSummarySupplierDetailModel> data) : base(data)
    {
    }
}
