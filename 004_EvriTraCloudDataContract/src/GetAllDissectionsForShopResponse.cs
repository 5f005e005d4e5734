/*
 * Returns a shop's dissections; the constructor argument replaces the empty-list initializer, so
 * passing null leaves Dissections null.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllDissectionsForShopResponse : BaseResponse
{
    public IList<DissectionModel> Dissections { get; } = new List<DissectionModel>();

    public GetAllDissectionsForShopResponse(IList<DissectionModel> dissections)
    {
        Dissections = dissections;
    }
}
