/*
 * Carries a stock take header id and the shop id for fetching that header's detail rows.
 */
namespace EvriTra.Cloud.DataContract;

public class GetAllStockTakeDetailsRequest : BaseSingleShopRequest
{
    public GetAllStockTakeDetailsRequest(int shopId, int stockTakeHeaderId) : base(shopId)
    {
        StockTakeHeaderId = stockTakeHeaderId;
    }

    public int StockTakeHeaderId { get; }
}
