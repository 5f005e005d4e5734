/*
 * Pages linked product groups with skip and take handed to BasePagedRequest. The TypeScript form
 * extends DataSourceRequest rather than the C# base.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface, TsIgnoreBase]
[TsCustomBase("DataSourceRequest", "../models/basePagedRequest.ts")]
public class ListLinkedProductGroupsRequest(
    int skip, 
    int take,
    string? searchTerm,
    int? shopId
): BasePagedRequest(skip, take)
{
    /// <summary>
    /// Required shop id. The search term below is optional, and TsNull keeps it nullable in
    /// TypeScript.
    /// </summary>
    [Required]
    public int? ShopId { get; } = shopId;

    [TsNull]
    public string? SearchTerm { get; } = searchTerm;
}
