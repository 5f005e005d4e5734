/*
 * Response that carries a list of items plus the optional errors handled by BaseResponse. TypeGen
 * exports it as a TypeScript interface.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public class BaseListResponse<T> : BaseResponse
    {
        public BaseListResponse(IList<T> data, IEnumerable<string> errors = null) : base(errors)
        {
            Data = data;
        }

        public IList<T> Data { get; }
    }
}
