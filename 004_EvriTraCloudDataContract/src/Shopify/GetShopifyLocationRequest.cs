/*
 * Request to fetch one Shopify location by string id within an integration; ExportTsInterface
 * marks it for TypeGen's TypeScript interface output.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class GetShopifyLocationRequest : BaseRequest
{
    public GetShopifyLocationRequest(
        string id,
        int? integrationId)
    {
        Id = id;
        IntegrationId = integrationId;
    }

    [Required]
    public string Id { get; }

    /// <summary>
    /// Nullable, so a value that is not supplied stays null and fails Required instead of
    /// defaulting to 0 and passing.
    /// </summary>
    [Required]
    public int? IntegrationId { get; }
}
