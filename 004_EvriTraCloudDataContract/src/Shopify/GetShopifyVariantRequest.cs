/*
 * Request for one Shopify product variant by numeric id within an integration; nullable types let
 * Required reject an id or integration id that is not supplied rather than accept a default 0.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class GetShopifyVariantRequest : BaseRequest
{
    public GetShopifyVariantRequest(
        long? id,
        int? integrationId)
    {
        Id = id;
        IntegrationId = integrationId;
    }

    [Required]
    public long? Id { get; }

    [Required]
    public int? IntegrationId { get; }
}
