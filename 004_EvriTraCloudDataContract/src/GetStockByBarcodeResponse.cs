/*
 * A list of detailed barcode models; the optional errors, which default to null, are forwarded
 * unchanged to BaseListResponse.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockByBarcodeResponse : BaseListResponse<StockBarcodeDetailedModel>
{
    public GetStockByBarcodeResponse(IList<StockBarcodeDetailedModel> data, IEnumerable<string> errors = null) : base(data, errors)
    {
    }
}
