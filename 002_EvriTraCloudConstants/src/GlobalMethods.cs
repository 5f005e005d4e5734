/*
 * Paired method-name strings for a shop connecting and disconnecting.
 */
namespace EvriTra.Cloud.Constants
{
    public static class GlobalMethods
    {
        public const string ShopConnected = "ShopConnected";
        public const string ShopDisconnected = "ShopDisconnected";
    }
}
