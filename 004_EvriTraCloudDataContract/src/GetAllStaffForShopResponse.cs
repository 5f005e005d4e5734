using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents a response containing all staff for a specific shop.
/// </summary>
public class GetAllStaffForShopResponse : BaseResponse
{
    /// <summary>
    /// The list may be empty when the shop has no staff.
    /// </summary>
    public GetAllStaffForShopResponse(IList<StaffModel> staff)
    {
        Staff = staff;
    }

    public IList<StaffModel> Staff { get; }
}
