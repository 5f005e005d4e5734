using EvriTra.Cloud.DataContract;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.Service.Installer.UI.Settings;

/// <summary>
/// The addresses come from appsettings.json beside the executable; the user's entries and the
/// authentication id are set while the installer runs.
/// </summary>
public interface IAppSettings
{
    string BaseAppUrl { get; }
    string BaseDownloadUrl { get; }
    string ReleaseDownloadUrl { get; }
    string InstallerFilename { get; }
    string? InstallerUrl { get; }

    string Username { get; set; }
    string Password { get; set; }
    AppShopModel AppShopModel { get; set; }
    AuthenticationIdResponse AuthenticationIdResponse { get; set; }
}
