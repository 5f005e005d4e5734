/*
 * The day is supplied by the caller rather than read from a clock here.
 */
namespace EvriTra.Cloud.DataContract;

public class GetMostProfitableStoreForTodayRequest(
    DateTime today
): BaseRequest
{
    public DateTime Today { get; } = today;
}
