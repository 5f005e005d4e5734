/*
 * Abstract single-shop request that carries a list of items of type T alongside the shop id.
 */
using System.Collections.Generic;

namespace EvriTra.Cloud.DataContract
{
    public abstract class BaseSingleShopListRequest<T> : BaseSingleShopRequest
    {
        protected BaseSingleShopListRequest(int shopId, IList<T> data) : base(shopId)
        {
            Data = data;
        }

        public IList<T> Data { get; }
    }
}
