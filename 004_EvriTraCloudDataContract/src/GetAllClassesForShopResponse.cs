/*
 * Returns a shop's classes; the empty-list initializer is overwritten by the constructor argument,
 * so a null argument leaves Classes null.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllClassesForShopResponse : BaseResponse
{
    public IList<ClassModel> Classes { get; } = new List<ClassModel>();

    public GetAllClassesForShopResponse(IList<ClassModel> classes)
    {
        Classes = classes;
    }
}
