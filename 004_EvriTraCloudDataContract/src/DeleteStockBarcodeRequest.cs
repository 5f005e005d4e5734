/*
 * Request to delete one stock barcode by id; note that id comes before shopId in the constructor.
 */
namespace EvriTra.Cloud.DataContract;

public class DeleteStockBarcodeRequest(int id, int shopId) : BaseSingleShopRequest(shopId)
{
	public int Id { get; } = id;
}
