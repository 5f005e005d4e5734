/*
 * Request to save an order and its detail lines for a shop, with an optional POS customer id.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class SaveShopifyOrderRequest(int? shopId, int? orderId, int? posCustomerId, IList<ShopifyOrderDetailModel> details) : BaseRequest
{
    [Required]
    public int? OrderId { get; } = orderId;

    [Required]
    public int? ShopId { get; } = shopId;

    /// <summary>
    /// TsNull and TsOptional make the generated TypeScript field nullable and optional. Unlike the
    /// two Required ids above, this one may be absent.
    /// </summary>
    [TsNull, TsOptional]
    public int? PosCustomerId { get; } = posCustomerId;

    public IList<ShopifyOrderDetailModel> Details { get; } = details;
}
