/*
 * Adds a day to a single-shop request, whose shop id is passed to the base constructor.
 */
namespace EvriTra.Cloud.DataContract;

public class GetTotalSalesTodayForShopRequest(
    int shopId,
    DateTime today
): BaseSingleShopRequest(shopId)
{
    public DateTime Today { get; } = today;
}
