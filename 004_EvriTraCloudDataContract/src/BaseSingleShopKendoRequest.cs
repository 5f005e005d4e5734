/*
 * Single-shop request that adds a page number and page size. Both are set once and stored as
 * given.
 */
namespace EvriTra.Cloud.DataContract
{
    public class BaseSingleShopKendoRequest : BaseSingleShopRequest, ISingleShopRequest
    {
        public BaseSingleShopKendoRequest(int shopId, int page, int pageSize)
            : base(shopId)
        {
            Page = page;
            PageSize = pageSize;
        }

        public int Page { get; }

        public int PageSize { get; }
    }
}
