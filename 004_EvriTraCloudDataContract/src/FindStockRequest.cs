/*
 * Carries a search term and an integer limit for a stock lookup within one shop.
 */
namespace EvriTra.Cloud.DataContract;

public class FindStockRequest : BaseSingleShopRequest
{
    public FindStockRequest(int shopId, string term, int limit) : base(shopId)
    {
        Term = term;
        Limit = limit;
    }

    public string Term { get; }

    public int Limit { get; }
}
