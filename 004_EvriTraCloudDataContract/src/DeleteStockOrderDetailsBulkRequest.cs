/*
 * Request carrying the purchase order detail models to delete in bulk within one shop.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class DeleteStockOrderDetailsBulkRequest(int shopId, IEnumerable<StockOrderDetailModel> models)
    : BaseSingleShopRequest(shopId)
{
    public IEnumerable<StockOrderDetailModel> Models { get; } = models;
}
