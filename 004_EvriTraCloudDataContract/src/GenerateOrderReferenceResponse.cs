/*
 * Holds the order reference string, which is assigned once in the constructor and is read-only.
 */
namespace EvriTra.Cloud.DataContract;

public class GenerateOrderReferenceResponse : BaseResponse
{
    public GenerateOrderReferenceResponse(string orderReference)
    {
        OrderReference = orderReference;
    }

    public string OrderReference { get; }
}
