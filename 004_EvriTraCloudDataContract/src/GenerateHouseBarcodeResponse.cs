/*
 * Holds one barcode string, assigned in the constructor and exposed read-only.
 */
namespace EvriTra.Cloud.DataContract;

public class GenerateHouseBarcodeResponse : BaseResponse
{
    public GenerateHouseBarcodeResponse(string barcode)
    {
        Barcode = barcode;
    }

    public string Barcode { get; }
}
