/*
 * Returns a list of ArseValueModel with optional errors, passing both straight to BaseListResponse
 * without adding members.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetMultipleArseValuesResponse : BaseListResponse<ArseValueModel>
{
    public GetMultipleArseValuesResponse(IList<ArseValueModel> data, IEnumerable<string>? errors = null) :
        base(data, errors)
    {
    }
}
