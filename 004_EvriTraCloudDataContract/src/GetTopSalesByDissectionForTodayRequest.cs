/*
 * Carries just the date the caller treats as today.
 */
namespace EvriTra.Cloud.DataContract;

public class GetTopSalesByDissectionForTodayRequest(
    DateTime today
): BaseRequest
{
    public DateTime Today { get; } = today;
}
