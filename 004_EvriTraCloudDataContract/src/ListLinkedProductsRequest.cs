/*
 * Pages linked products, passing skip and take to BasePagedRequest. In TypeScript it extends
 * DataSourceRequest instead of its C# base.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface, TsIgnoreBase]
[TsCustomBase("DataSourceRequest", "../models/basePagedRequest.ts")]
public class ListLinkedProductsRequest(
    int skip, 
    int take,
    string? searchTerm,
    int? shopId
): BasePagedRequest(skip, take)
{
    /// <summary>
    /// Shop id must be present. The nullable search term is optional and marked TsNull for
    /// TypeScript.
    /// </summary>
    [Required]
    public int? ShopId { get; } = shopId;

    [TsNull]
    public string? SearchTerm { get; } = searchTerm;
}
