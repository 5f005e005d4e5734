/*
 * Request for order summary details of one stock item from one creditor.
 */
namespace EvriTra.Cloud.DataContract;

public class GetStockOrderSummaryDetailsRequest(int shopId, int stockId, int creditorId) 
    : BaseSingleShopRequest(shopId)
{
    public int StockId { get; } = stockId;

    public int CreditorId { get; } = creditorId;
}
