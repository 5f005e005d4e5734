/*
 * Holds one stock item's quantities, location, prices and ordering method for a single shop, as an
 * immutable record.
 */
namespace EvriTra.Cloud.DataContract
{
    /// <summary>
    /// Record equality compares all eleven values, so instances with identical fields are equal.
    /// </summary>
    public record PersistedStockMultiShopModel(
        int StockId,
        int ShopId,
        int OnHand,
        int Minimum,
        int Maximum,
        int Focus,
        int OnOrder,
        string Location,
        decimal AveragePrice,
        decimal InStoreCost,
        string OrderingMethod);
}
