/*
 * Searches stock by term, with a result limit and an optional shop id; exported as a TypeScript
 * interface.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class SearchStockRequest : BaseRequest
{
    public SearchStockRequest(string term, int? limit, int? shopId)
    {
        Term = term;
        Limit = limit;
        ShopId = shopId;
    }

    [Required]
    public string Term { get; }

    /// <summary>
    /// Limit is nullable yet marked Required, so a null Limit fails DataAnnotations validation.
    /// </summary>
    [Required]
    public int? Limit { get; }

    /// <summary>
    /// TsOptional and TsNull make ShopId both optional and nullable in the generated interface.
    /// </summary>
    [TsOptional]
    [TsNull]
    public int? ShopId { get; }
}
