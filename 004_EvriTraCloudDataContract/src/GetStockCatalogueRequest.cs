/*
 * Carries the shop id and stock id for a stock catalogue lookup.
 */
namespace EvriTra.Cloud.DataContract;

public class GetStockCatalogueRequest : BaseSingleShopRequest
{
    public GetStockCatalogueRequest(int shopId, int stockId) : base(shopId)
    {
        StockId = stockId;
    }

    public int StockId { get; }
}
