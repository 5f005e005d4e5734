/*
 * Immutable wrapper that holds one data item of any type, set through the constructor.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public class BatchTransactionResult<T>
    {
        public BatchTransactionResult(T data)
        {
            Data = data;
        }

        public T Data { get; }
    }
}
