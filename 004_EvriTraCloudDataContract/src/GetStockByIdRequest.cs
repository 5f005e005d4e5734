/*
 * Identifies one stock item by id within a shop; exported as a TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetStockByIdRequest : BaseSingleShopRequest
{
    public GetStockByIdRequest(int shopId, int stockId) : base(shopId)
    {
        StockId = stockId;
    }

    public int StockId { get; }
}
