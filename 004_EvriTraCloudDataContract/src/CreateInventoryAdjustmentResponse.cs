/*
 * Holds one Guid Key, fixed at construction and with no setter.
 */
namespace EvriTra.Cloud.DataContract;

public class CreateInventoryAdjustmentResponse : BaseResponse
{
    public CreateInventoryAdjustmentResponse(Guid key)
    {
        Key = key;
    }

    public Guid Key { get; }
}
