/*
 * Static factories for batch results. Calling shop.FromData(x) as an extension gives a shop-tagged
 * result, while the plain overload wraps the data alone.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract
{
    public static class BatchTransactionResult
    {
        public static BatchTransactionResult<TData> FromData<TData>(TData data)
        {
            return new BatchTransactionResult<TData>(data);
        }

        public static BatchShopTransactionResult<TData> FromData<TData>(
            this AppShopModel shop, TData data)
        {
            return new BatchShopTransactionResult<TData>(shop, data);
        }
    }
}
