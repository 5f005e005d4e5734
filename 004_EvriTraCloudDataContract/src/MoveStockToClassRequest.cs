/*
 * Carries the ids of stock items to move into one class within a shop; StockIds is a concrete
 * List, stored as passed.
 */
using System.Collections.Generic;

namespace EvriTra.Cloud.DataContract;

public class MoveStockToClassRequest : BaseSingleShopRequest
{
    public MoveStockToClassRequest(int shopId, List<int> stockIds, int classId) : base(shopId)
    {
        StockIds = stockIds;
        ClassId = classId;
    }

    public List<int> StockIds { get; }
    public int ClassId { get; }
}
