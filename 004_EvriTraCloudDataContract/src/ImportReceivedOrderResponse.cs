/*
 * Holds one Guid WebPortalHeaderId, which is set once at construction and exposed read-only.
 */
namespace EvriTra.Cloud.DataContract;

public class ImportReceivedOrderResponse : BaseResponse
{
    public ImportReceivedOrderResponse(Guid webPortalHeaderId)
    {
        WebPortalHeaderId = webPortalHeaderId;
    }

    public Guid WebPortalHeaderId { get; }
}
