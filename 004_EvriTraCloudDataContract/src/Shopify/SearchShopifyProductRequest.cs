/*
 * Search request for Shopify products with an optional search term and an integration id.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class SearchShopifyProductRequest : BaseRequest
{
    public SearchShopifyProductRequest(
        string? term,
        int? integrationId)
    {
        Term = term;
        IntegrationId = integrationId;
    }

    public string? Term { get; }

    /// <summary>
    /// TsNull and TsOptional make the generated TypeScript field nullable and optional, while
    /// Required still rejects a null value whenever DataAnnotations validation runs.
    /// </summary>
    [TsNull]
    [TsOptional]
    [Required]
    public int? IntegrationId { get; }
}
