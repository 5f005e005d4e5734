/*
 * Request for supplier-side order summary details of one stock item in a shop.
 */
namespace EvriTra.Cloud.DataContract;

public class GetStockOrderSummarySupplierDetailsRequest(int shopId, int stockId)
	: BaseSingleShopRequest(shopId)
{
	public int StockId { get; } = stockId;
}
