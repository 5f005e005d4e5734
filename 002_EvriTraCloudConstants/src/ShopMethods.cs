/*
 * Two method-name strings: all shops and online shops.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ShopMethods
    {
        public const string GetAllShops = "GetAllShops";
        public const string GetOnlineShops = "GetOnlineShops";
    }
}
