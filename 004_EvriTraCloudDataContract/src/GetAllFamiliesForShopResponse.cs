/*
 * Returns a shop's families; the constructor argument replaces the empty-list initializer, so null
 * stays null.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllFamiliesForShopResponse : BaseResponse
{
    public IList<FamilyModel> Families { get; } = new List<FamilyModel>();

    public GetAllFamiliesForShopResponse(IList<FamilyModel> families)
    {
        Families = families;
    }
}
