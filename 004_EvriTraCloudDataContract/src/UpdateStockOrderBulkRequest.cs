/*
 * Request carrying purchase order detail models to update in bulk. Models keeps a public setter
 * and can be replaced after construction.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class UpdateStockOrderBulkRequest(int shopId, IEnumerable<StockOrderDetailModel> models)
    : BaseSingleShopRequest(shopId)
{
    public IEnumerable<StockOrderDetailModel> Models { get; set; } = models;
}
