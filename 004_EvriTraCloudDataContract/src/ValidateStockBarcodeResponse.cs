/*
 * Holds one IsValid flag, fixed at construction and exposed read-only.
 */
namespace EvriTra.Cloud.DataContract;

public class ValidateStockBarcodeResponse : BaseResponse
{
    public ValidateStockBarcodeResponse(bool isValid)
    {
        IsValid = isValid;
    }

    public bool IsValid { get; }
}
