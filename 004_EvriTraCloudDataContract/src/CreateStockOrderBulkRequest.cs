/*
 * Request carrying many purchase order detail models for one shop. Unlike most requests here,
 * Models has a public setter and can be replaced after construction.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class CreateStockOrderBulkRequest(int shopId, IEnumerable<StockOrderDetailModel> models)
    : BaseSingleShopRequest(shopId)
{
    public IEnumerable<StockOrderDetailModel> Models { get; set; } = models;
}
