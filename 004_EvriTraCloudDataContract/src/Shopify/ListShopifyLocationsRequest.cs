/*
 * Request listing Shopify locations for one integration; the nullable IntegrationId lets Required
 * reject a value that is not supplied instead of accepting 0.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Shopify;

[ExportTsInterface]
public class ListShopifyLocationsRequest : BaseRequest
{
    public ListShopifyLocationsRequest(
        int? integrationId)
    {
        IntegrationId = integrationId;
    }

    [Required]
    public int? IntegrationId { get; }
}
