/*
 * Carries a stock id and the shop id for fetching that stock's multi-shop records.
 */
namespace EvriTra.Cloud.DataContract;

public class GetMultiShopRequest : BaseSingleShopRequest
{
    public GetMultiShopRequest(int shopId, int stockId) : base(shopId)
    {
        StockId = stockId;
    }

    public int StockId { get; }
}
