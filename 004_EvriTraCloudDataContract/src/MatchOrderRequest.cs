/*
 * Request to match an order's line items for a shop, with an optional customer email.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class MatchOrderRequest(int? shopId, string? customerEmail, IList<MatchOrderProductInfo> lineItems) : BaseRequest
{
    /// <summary>
    /// The id is both nullable and Required, so a null shop id fails data-annotation validation,
    /// where a plain int would simply read as 0.
    /// </summary>
    [Required]
    public int? ShopId { get; } = shopId;

    public string? CustomerEmail { get; } = customerEmail;

    [Required]
    public IList<MatchOrderProductInfo> LineItems { get; } = lineItems;
}
