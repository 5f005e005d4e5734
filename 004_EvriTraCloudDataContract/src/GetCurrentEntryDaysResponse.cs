/*
 * Returns the current entry days as a list response, handing the given list straight to the
 * BaseListResponse constructor.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract
{
    public class GetCurrentEntryDaysResponse : BaseListResponse<EntryDayModel>
    {
        public GetCurrentEntryDaysResponse(IList<EntryDayModel> entryDays) : base(entryDays)
        {

        }        
    }

}
