/*
 * Pairs a Found flag with a SettingModel; the constructor stores both independently, so nothing
 * ties whether Setting is null to Found.
 */
using EvriTra.Cloud.DataContract.Model.Setting;

namespace EvriTra.Cloud.DataContract;

public class GetShopSettingByNameResponse : BaseResponse
{
    public GetShopSettingByNameResponse(bool found, SettingModel setting)
    {
        Found = found;
        Setting = setting;
    }

    public bool Found { get; }

    public SettingModel Setting { get; }
}
