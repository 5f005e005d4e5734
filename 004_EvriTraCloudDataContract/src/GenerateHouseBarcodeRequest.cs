/*
 * Request holding only a shop id, used to generate a house barcode.
 */
namespace EvriTra.Cloud.DataContract;

public class GenerateHouseBarcodeRequest : BaseSingleShopRequest
{
	public GenerateHouseBarcodeRequest(int shopId)
		: base(shopId)
	{
	}
}
