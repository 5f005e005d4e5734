/*
 * Request listing the variants of one Shopify product within an integration; ProductId and
 * IntegrationId are nullable, so Required rejects either one when it is not supplied rather than
 * letting it default to 0.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class ListProductVariantsRequest : BaseRequest
{
    public ListProductVariantsRequest(
        long? productId,
        int? integrationId)
    {
        ProductId = productId;
        IntegrationId = integrationId;
    }

    [Required]
    public long? ProductId { get; }

    [Required]
    public int? IntegrationId { get; }
}
