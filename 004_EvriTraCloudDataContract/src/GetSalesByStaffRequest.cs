/*
 * Request for one staff member's sales in a shop on a single date.
 */
namespace EvriTra.Cloud.DataContract;

public class GetSalesByStaffRequest : BaseSingleShopRequest
{
	public GetSalesByStaffRequest(int shopId, int staffId, DateTime date)
	: base(shopId)
	{
		StaffId = staffId;
		Date = date;
	}

	public int StaffId { get; }

	public DateTime Date { get; }
}
