/*
 * Requests one page of stock for a shop, with a description filter, optional dissection, family
 * and class ids, and an inactive-item flag. The shop id, page and page size are passed to
 * BaseSingleShopKendoRequest.
 */
namespace EvriTra.Cloud.DataContract;

public class GetAllStockBulkRequest : BaseSingleShopKendoRequest
{
    public GetAllStockBulkRequest(int shopId, bool includeInactive, string description, int? dissectionId,
        int? familyId, int? classId, int page, int pageSize) : base(shopId, page, pageSize)
    {
        IncludeInactive = includeInactive;
        Description = description;
        DissectionId = dissectionId;
        FamilyId = familyId;
        ClassId = classId;
    }

    public bool IncludeInactive { get; }
    public string Description { get; }
    public int? DissectionId { get; }
    public int? FamilyId { get; }
    public int? ClassId { get; }
}
