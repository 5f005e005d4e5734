/*
 * Generic batch response. Its Result list starts empty and is filled in place by
 * BatchResponse.FromData.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    public class BatchResponse<T> : BatchResponse
    {
        public List<BatchTransactionResult<T>> Result { get; } =
            new List<BatchTransactionResult<T>>();

        public BatchResponse()
        {
        }
    }
}
