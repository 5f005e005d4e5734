/*
 * One method-name string, its value spelled like the constant.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ShopifyMethods
    {
        public const string GetShopifyOrder = "GetShopifyOrder";
    }
}
