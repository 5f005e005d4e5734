/*
 * Names the order header to import and its shop. Required on both nullable ids rejects a request
 * with either one absent.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ImportShopifyOrderRequest(
    int? shopifyOrderHeaderId, 
    int? shopId
): BaseRequest
{
    [Required]
    public int? ShopifyOrderHeaderId { get; } = shopifyOrderHeaderId;
    [Required]
	public int? ShopId { get; } = shopId;
}
