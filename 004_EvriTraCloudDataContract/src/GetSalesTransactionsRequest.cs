/*
 * A from and to date implementing IDateRange. The date order is not validated here.
 */
using EvriTra.Cloud.DataContract.Interfaces;

namespace EvriTra.Cloud.DataContract;

public class GetSalesTransactionsRequest(
    DateTime fromDate,
    DateTime toDate
): BaseRequest, IDateRange
{
    public DateTime FromDate { get; } = fromDate;

    public DateTime ToDate { get; } = toDate;
}
