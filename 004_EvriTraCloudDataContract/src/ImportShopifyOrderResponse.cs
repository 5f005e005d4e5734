/*
 * Holds one Guid WebPortalHeaderId, set in the constructor, on a response type that is exported to
 * TypeScript.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ImportShopifyOrderResponse : BaseResponse
{
    public ImportShopifyOrderResponse(Guid webPortalHeaderId)
    {
        WebPortalHeaderId = webPortalHeaderId;
    }

    public Guid WebPortalHeaderId { get; }
}
