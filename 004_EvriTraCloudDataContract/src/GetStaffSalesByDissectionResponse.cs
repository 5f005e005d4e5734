using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// This class represents the response model for retrieving sales data of a staff categorized by dissection.
/// </summary>
public class GetStaffSalesByDissectionResponse : BaseResponse
{
    /// <summary>
    /// Kept as a sequence, so enumerating it may run a deferred query each time.
    /// </summary>
    public GetStaffSalesByDissectionResponse(IEnumerable<StaffSalesByDissectionModel> sales)
    {
        Sales = sales;
    }

    public IEnumerable<StaffSalesByDissectionModel> Sales { get; }
}
