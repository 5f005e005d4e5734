/*
 * Response holding a list of product match results, stored as given and exported as a TypeScript
 * interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.ShopifyOrder;

[ExportTsInterface]
public class FetchByStockIdsResponse : BaseResponse
{
    public FetchByStockIdsResponse(
        IList<MatchProductResult> products)
    {
        Products = products;
    }

    public IList<MatchProductResult> Products { get; }
}
