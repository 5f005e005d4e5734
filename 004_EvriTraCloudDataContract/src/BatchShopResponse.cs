/*
 * Base for per-shop batch responses. Its FromData builds a BatchShopResponse<TData> with all given
 * results appended, and overloads the inherited BatchResponse.FromData by argument type.
 */
using System.Collections.Generic;

namespace EvriTra.Cloud.DataContract
{
    public abstract class BatchShopResponse : BatchResponse
    {
        public static BatchShopResponse<TData> FromData<TData>(IEnumerable<BatchShopTransactionResult<TData>> data)
        {
            var o = new BatchShopResponse<TData>();

            o.Result.AddRange(data);

            return o;
        }

        protected BatchShopResponse()
        {
        }
    }
}
