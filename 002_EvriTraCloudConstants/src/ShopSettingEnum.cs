/*
 * The single member is zero, so any unset value equals MonitorSyncTool.
 */
namespace EvriTra.Cloud.Constants
{
    public enum ShopSettingEnum
    {
        MonitorSyncTool = 0
    }
}
