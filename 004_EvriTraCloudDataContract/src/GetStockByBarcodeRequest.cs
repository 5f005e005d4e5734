/*
 * Carries a barcode, an OnlyShopBarcode flag and the shop id, which, unlike in most requests here,
 * is the last constructor parameter.
 */
namespace EvriTra.Cloud.DataContract;

public class GetStockByBarcodeRequest : BaseSingleShopRequest
{
    public GetStockByBarcodeRequest(string barcode, bool onlyShopBarcode, int shopId) : base(shopId)
    {
        Barcode = barcode;
        OnlyShopBarcode = onlyShopBarcode;
    }

    public string Barcode { get; }

    public bool OnlyShopBarcode { get; }
}
