/*
 * Batch result that pairs one data item with the shop model it belongs to. The base class stores
 * the data.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public class BatchShopTransactionResult<T> : BatchTransactionResult<T>
    {
        public BatchShopTransactionResult(AppShopModel shop, T data) : base(data)
        {
            Shop = shop;
        }

        public AppShopModel Shop { get; }
    }
}
