/*
 * Describes one per-shop stock record to create or update. The Validator attribute ties it to
 * CreateOrUpdateMultiShopValidator. Each value is set once in the constructor and read-only
 * afterwards.
 */
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

[Validator(typeof(CreateOrUpdateMultiShopValidator))]
public class CreateOrUpdateMultiShopModel
{
    /// <summary>
    /// ShopId is the only non-nullable parameter; every other value may be null and is stored
    /// exactly as given, with no defaults applied.
    /// </summary>
    public CreateOrUpdateMultiShopModel(int? multiShopId,
        int shopId,
        int? stockId,
        int? onHand,
        int? minimum,
        int? maximum,
        int? focus,
        decimal? averagePrice,
        string? location,
        string? orderingMethod,
        bool? discountable)
    {
        MultiShopId = multiShopId;
        ShopId = shopId;
        StockId = stockId;
        OnHand = onHand;
        Minimum = minimum;
        Maximum = maximum;
        Focus = focus;
        AveragePrice = averagePrice;
        Location = location;
        OrderingMethod = orderingMethod;
        Discountable = discountable;
    }

    public int? MultiShopId { get; }
    public int ShopId { get; }
    public int? StockId { get; }
    public int? OnHand { get; }
    public int? Minimum { get; }
    public int? Maximum { get; }
    public int? Focus { get; }
    public decimal? AveragePrice { get; }
    public string? Location { get; }

    public string? OrderingMethod { get; }
    public bool? Discountable { get; }
}
