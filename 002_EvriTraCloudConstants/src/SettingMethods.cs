/*
 * Two method-name strings that look up a setting by name, per shop or per user.
 */
namespace EvriTra.Cloud.Constants
{
    public static class SettingMethods
    {
        public const string GetShopSettingByName = "GetShopSettingByName";
        public const string GetUserSettingByName = "GetUserSettingByName";
    }
}
