/*
 * Holds only a from and to date for IDateRange. Nothing checks that FromDate precedes ToDate.
 */
using EvriTra.Cloud.DataContract.Interfaces;

namespace EvriTra.Cloud.DataContract;

public class GetSalesDailySummaryRequest(
    DateTime fromDate,
    DateTime toDate
) : BaseRequest, IDateRange
{
    public DateTime FromDate { get; } = fromDate;

    public DateTime ToDate { get; } = toDate;
}
