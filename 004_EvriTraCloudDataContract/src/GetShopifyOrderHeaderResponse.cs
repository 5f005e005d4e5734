/*
 * Bundles a Shopify order header, the order and its product match results into one response that
 * is exported as a TypeScript interface.
 */
using EvriTra.Cloud.DataContract.Model.Shopify;
using EvriTra.Cloud.DataContract.ShopifyOrder;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetShopifyOrderHeaderResponse : BaseResponse
{
    /// <summary>
    /// Order is qualified as Model.Shopify.ShopifyOrder because here the bare name ShopifyOrder
    /// means the child namespace EvriTra.Cloud.DataContract.ShopifyOrder.
    /// </summary>
    public GetShopifyOrderHeaderResponse(ShopifyOrderHeaderModel header, Model.Shopify.ShopifyOrder order,
        IList<MatchProductResult> products)
    {
        Header = header;
        Order = order;
        Products = products;
    }

    public ShopifyOrderHeaderModel Header { get; }

    public Model.Shopify.ShopifyOrder Order { get; }

    public IList<MatchProductResult> Products { get; }
}
