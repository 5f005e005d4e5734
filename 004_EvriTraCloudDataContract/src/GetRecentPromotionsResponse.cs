/*
 * Packages recent promotion models as a list response; the constructor does nothing but forward
 * the list to BaseListResponse.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract
{
    public class GetRecentPromotionsResponse : BaseListResponse<RecentPromotionModel>
    {
        public GetRecentPromotionsResponse(IList<RecentPromotionModel> data) : base(data)
        {
            
        }
    }

}
