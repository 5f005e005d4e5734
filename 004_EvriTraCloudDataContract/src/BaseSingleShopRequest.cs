/*
 * Abstract request base that fixes the shop id at construction. Subclasses pass it up through this
 * constructor.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public abstract class BaseSingleShopRequest : BaseRequest, ISingleShopRequest
    {
        protected BaseSingleShopRequest(int shopId)
        {
            ShopId = shopId;
        }

        public int ShopId { get; }
    }
}
