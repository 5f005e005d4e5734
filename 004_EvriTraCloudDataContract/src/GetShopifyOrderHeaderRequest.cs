/*
 * Identifies an order header by shop and order id. Both are nullable so that Required rejects
 * either one missing.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetShopifyOrderHeaderRequest(
	int? shopId, 
	int? orderId
): BaseRequest
{
	[Required]
	public int? ShopId { get; } = shopId;
	[Required]
	public int? OrderId { get; } = orderId;
}
