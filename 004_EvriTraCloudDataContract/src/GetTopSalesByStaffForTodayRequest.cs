/*
 * The day to report on is passed in by the caller, not taken from a clock.
 */
namespace EvriTra.Cloud.DataContract;

public class GetTopSalesByStaffForTodayRequest(
    DateTime today
): BaseRequest
{
    public DateTime Today { get; } = today;
}
