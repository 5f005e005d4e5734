/*
 * Non-generic base whose factory builds a BatchResponse<TData> and appends every given result to
 * Result in order.
 */
using System.Collections.Generic;

namespace EvriTra.Cloud.DataContract
{
    public abstract class BatchResponse
    {
        public static BatchResponse<TData> FromData<TData>(IEnumerable<BatchTransactionResult<TData>> data)
        {
            var o = new BatchResponse<TData>();

            // AddRange throws ArgumentNullException when data is null.
            o.Result.AddRange(data);

            return o;
        }

        protected BatchResponse()
        {
        }
    }
}
