/*
 * Request for a stock item's supplier codes in a shop, exported to TypeScript.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetStockSupplierCodesByStockIdRequest(int shopId,
    int stockId) : BaseSingleShopRequest(shopId)
{
    public int StockId { get; } = stockId;
}
