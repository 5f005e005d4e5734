/*
 * Result of matching an order: an optional customer id and name plus a list of product match
 * results.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.ShopifyOrder;

[ExportTsInterface]
public class MatchOrderResponse : BaseResponse
{
    public MatchOrderResponse(
        int? customerId,
        string? customerName,
        IList<MatchProductResult> products)
    {
        CustomerId = customerId;
        CustomerName = customerName;
        Products = products;
    }

    /// <summary>
    /// True only when every product result is matched; an empty Products list yields true because
    /// All holds on no items, and a null list throws on read.
    /// </summary>
    public bool IsMatched => Products.All(r => r.IsMatched);

    /// <summary>
    /// TsNull lets the generated TypeScript field hold null, matching the nullable C# type.
    /// </summary>
    [TsNull]
    public int? CustomerId { get; }

    [TsNull]
    public string? CustomerName { get; }

    public IList<MatchProductResult> Products { get; }
}
