/*
 * Paged response of Shopify order header rows; the constructor forwards the rows and the total
 * value to BasePagedResponse unchanged.
 */
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract.ShopifyOrder;

[ExportTsInterface]
public class ListShopifyOrdersResponse : BasePagedResponse<ShopifyOrderHeaderListModel>
{
    public ListShopifyOrdersResponse(
        IList<ShopifyOrderHeaderListModel> data,
        int total)
        : base(data, total)
    {
    }
}
