/*
 * Defines two immutable carriers for promotion data: RecentPromotionModel with description, dates,
 * blurb and spend figures, and RecentSpecialModel with only the dates and blurb; neither checks
 * that StartDate comes before EndDate.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class RecentPromotionModel
{
    /// <summary>
    /// Nullable amounts stay null rather than becoming zero, so callers can tell an absent
    /// TotalSpent, DiscReceived or Redeemed from a real 0, while the two Avail values always hold a
    /// number.
    /// </summary>
    public RecentPromotionModel(string promoPackDescription, DateTime startDate, DateTime endDate, string onlineBlurb, decimal availQtyBought, decimal availTotalSpent,
        decimal? totalSpent, decimal? discReceived, decimal? redeemed)
    {
        PromoPackDescription = promoPackDescription;
        StartDate = startDate;
        EndDate = endDate;
        OnlineBlurb = onlineBlurb;
        AvailQtyBought = availQtyBought;
        AvailTotalSpent = availTotalSpent;
        TotalSpent = totalSpent;
        DiscReceived = discReceived;
        Redeemed = redeemed;
    }

    public string PromoPackDescription { get; }
    public DateTime StartDate { get; }
    public DateTime EndDate { get; }
    public string OnlineBlurb { get; }
    public decimal AvailQtyBought { get; }
    public decimal AvailTotalSpent { get; }
    public decimal? TotalSpent { get; }
    public decimal? DiscReceived { get; }
    public decimal? Redeemed { get; }
}

public class RecentSpecialModel
{
    public RecentSpecialModel(DateTime startDate, DateTime endDate, string onlineBlurb)
    {
        StartDate = startDate;
        EndDate = endDate;
        OnlineBlurb = onlineBlurb;
    }

    public DateTime  StartDate   { get; }
    public DateTime  EndDate     { get; }
    public string OnlineBlurb { get; }
}
