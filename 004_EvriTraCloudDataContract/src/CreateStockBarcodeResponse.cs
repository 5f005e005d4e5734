/*
 * Holds one integer Id, which is set only through the constructor.
 */
namespace EvriTra.Cloud.DataContract;

public class CreateStockBarcodeResponse : BaseResponse
{
    public CreateStockBarcodeResponse(int id)
    {
        Id = id;
    }

    public int Id { get; }
}
