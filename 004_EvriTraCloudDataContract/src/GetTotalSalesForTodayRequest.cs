/*
 * Its single property is the caller's chosen date for today.
 */
namespace EvriTra.Cloud.DataContract;

public class GetTotalSalesForTodayRequest(
    DateTime today
): BaseRequest
{
    public DateTime Today { get; } = today;
}
