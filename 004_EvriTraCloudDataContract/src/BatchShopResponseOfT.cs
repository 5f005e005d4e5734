/*
 * Generic per-shop batch response whose Result is not null after either constructor. The
 * parameterless one keeps the initializer's empty list, and the JSON one swaps null for an empty
 * list.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [TsIgnoreBase]
    [ExportTsInterface]
    public class BatchShopResponse<T> : BatchShopResponse
    {
        /// <summary>
        /// This Result hides the one declared on the inherited BatchResponse shape, and has its own
        /// element type.
        /// </summary>
        public List<BatchShopTransactionResult<T>> Result { get; } =
            new List<BatchShopTransactionResult<T>>();

        public BatchShopResponse()
        {
        }

        /// <summary>
        /// System.Text.Json uses this constructor when reading; a non-null list is kept as the same
        /// instance.
        /// </summary>
        [System.Text.Json.Serialization.JsonConstructor]
        public BatchShopResponse(List<BatchShopTransactionResult<T>> result)
        {
            Result = result ?? new List<BatchShopTransactionResult<T>>();
        }
    }
}
