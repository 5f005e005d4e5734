/*
 * Lets a request expose a single shop id through a read-only property.
 */
namespace EvriTra.Cloud.DataContract;

public interface ISingleShopRequest
{
  int ShopId { get; }
}
