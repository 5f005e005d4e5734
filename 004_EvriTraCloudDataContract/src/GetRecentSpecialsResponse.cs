/*
 * Packages recent special models as a list response by forwarding the given list to
 * BaseListResponse.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract
{
    public class GetRecentSpecialsResponse : BaseListResponse<RecentSpecialModel>
    {
        public GetRecentSpecialsResponse(IList<RecentSpecialModel> data) : base(data)
        {

        }
    }

}
