/*
 * Request for a stock item's barcodes in a shop, exported as a TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetStockBarcodesRequest(int shopId, int stockId) : BaseSingleShopRequest(shopId)
{
    public int StockId { get; } = stockId;
}
