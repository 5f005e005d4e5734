/*
 * Request for a stock item's holding history in one shop between two dates.
 */
using System;

namespace EvriTra.Cloud.DataContract;

public class GetStockOrderHoldingItemHistoryRequest(int shopId, int stockId, DateTime fromDate, DateTime toDate)
	: BaseSingleShopRequest(shopId)
{
	public int StockId { get; } = stockId;

	public DateTime FromDate { get; } = fromDate;

	public DateTime ToDate { get; } = toDate;
}
