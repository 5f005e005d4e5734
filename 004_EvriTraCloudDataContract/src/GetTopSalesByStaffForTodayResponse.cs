/*
 * Holds one SalesByStaffModel as TopStaff, which the constructor stores without checks.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetTopSalesByStaffForTodayResponse : BaseResponse
{
    public GetTopSalesByStaffForTodayResponse(SalesByStaffModel topStaff)
    {
        TopStaff = topStaff;
    }

    public SalesByStaffModel TopStaff { get; }
}
