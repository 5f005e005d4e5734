/*
 * Sends bulk stock models for one shop; Models has a public setter and gets no empty default when
 * null.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class UpdateStockBulkRequest : BaseSingleShopRequest
{
    public UpdateStockBulkRequest(int shopId, IEnumerable<AllStockBulkModel> models) : base(shopId)
    {
        Models = models;
    }

    public IEnumerable<AllStockBulkModel> Models { get; set; }
}
