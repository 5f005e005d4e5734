/*
 * Pages Shopify orders from skip and take, filtered by integration, an optional start date and an
 * imported flag. Unlike most requests here, its properties are settable.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface, TsIgnoreBase]
public class ListShopifyOrdersRequest(
    int skip, 
    int take,
    DateTime? fromDate,
    int? integrationId,
    bool? onlyImported
): BasePagedRequest(skip, take)
{
    /// <summary>
    /// TsType makes the date a string in TypeScript, because JSON carries dates as text. TsNull
    /// lets it be null.
    /// </summary>
    [TsNull]
    [TsType(TsType.String)] 
    public DateTime? FromDate { get; set; } = fromDate;

	[Required]
	public int? IntegrationId { get; set; } = integrationId;

    [Required]
    public bool? OnlyImported { get; set; } = onlyImported;
}
