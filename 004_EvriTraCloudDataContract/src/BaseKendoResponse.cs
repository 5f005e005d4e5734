/*
 * List response that adds a Total count, separate from the length of Data, so one page of items
 * can report the full count.
 */
using System.Collections.Generic;

namespace EvriTra.Cloud.DataContract
{
    public class BaseKendoResponse<T> : BaseListResponse<T>
    {
        public BaseKendoResponse(IList<T> data, int total, IList<string> errors = null)
            : base(data, errors)
        {
            Total = total;
        }

        public int Total { get; }
    }
}
