/*
 * Response holding one page of items in Data and the full item count in Total. Errors go to
 * BaseResponse, so Success stays true when none are passed.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public class BasePagedResponse<T> : BaseResponse
    {
        public BasePagedResponse(IList<T> data, int total, IEnumerable<string> errors = null) : base(errors)
        {
            Data = data;
            Total = total;
        }

        public IList<T> Data { get; }
        public int Total { get; }
    }
}
