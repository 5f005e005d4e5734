/*
 * Holds the integer purchase order header id, passed in once and read-only after that.
 */
namespace EvriTra.Cloud.DataContract;

public class CreateStockOrderResponse : BaseResponse
{
    public CreateStockOrderResponse(int purchaseOrderHeaderId)
    {
        PurchaseOrderHeaderId = purchaseOrderHeaderId;
    }

    public int PurchaseOrderHeaderId { get; }
}
