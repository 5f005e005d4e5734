using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents a response containing sales data for a specific staff member, categorized by staff.
/// </summary>
public class GetSalesByStaffResponse : BaseResponse
{
    /// <summary>
    /// A single staff sales model; it can be null when nothing matched.
    /// </summary>
    public GetSalesByStaffResponse(SalesByStaffModel sales)
    {
        Sales = sales;
    }

    public SalesByStaffModel Sales { get; }
}
