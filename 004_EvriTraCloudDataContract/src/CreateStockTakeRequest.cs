/*
 * Request to start a stock take in one shop on behalf of a staff member. The dissection, creditor
 * and family class ids are nullable, so each of them may be left unset.
 */
namespace EvriTra.Cloud.DataContract;

public class CreateStockTakeRequest(int shopId,
    int staffId,
	string note,
	string location, 
	int? dissectionId, 
	int? creditorId,
	int? restrictToFamilyClassId)
	: BaseSingleShopRequest(shopId)
{
	public int StaffId { get; } = staffId;
	public string Note { get; } = note;
	public string Location { get; } = location;
	public int? DissectionId { get; } = dissectionId;
	public int? CreditorId { get; } = creditorId;
	public int? RestrictToFamilyClassId { get; } = restrictToFamilyClassId;
}
