/*
 * Holds a from and to date, exposed through IDateRange, plus the shop ids to cover. Neither the
 * date order nor the list is checked.
 */
using EvriTra.Cloud.DataContract.Interfaces;

namespace EvriTra.Cloud.DataContract;

public class GetSalesByDissectionDailyRequest(
    DateTime fromDate,
    DateTime toDate,
    IList<int> shopIds
): BaseRequest, IDateRange
{
    public DateTime FromDate { get; } = fromDate;

    public DateTime ToDate { get; } = toDate;

    public IList<int> ShopIds { get; } = shopIds;
}
