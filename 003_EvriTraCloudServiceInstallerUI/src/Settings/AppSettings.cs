/*
 * Reads the installer's fixed addresses once, when constructed, and carries the sign-in values and
 * shop choice that the windows set later; the address properties have no setters, so a changed
 * file needs a new instance.
 */
using System;
using System.IO;
using System.Text.Json;
using EvriTra.Cloud.DataContract;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.Service.Installer.UI.Settings;

public class AppSettings : IAppSettings
{
    /// <summary>
    /// Reads the addresses from appsettings.json beside the executable; a missing file or entry
    /// throws.
    /// </summary>
    public AppSettings()
    {
        using var document = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")));
        var root = document.RootElement;
        // Keys are the property names via nameof, matched case-sensitively by GetProperty; a
        // missing one throws KeyNotFoundException.
        BaseAppUrl = root.GetProperty(nameof(BaseAppUrl)).GetString()!;
        BaseDownloadUrl = root.GetProperty(nameof(BaseDownloadUrl)).GetString()!;
        ReleaseDownloadUrl = root.GetProperty(nameof(ReleaseDownloadUrl)).GetString()!;
        InstallerFilename = root.GetProperty(nameof(InstallerFilename)).GetString()!;
        // Only InstallerUrl may be absent, and then it stays null.
        InstallerUrl = root.TryGetProperty(nameof(InstallerUrl), out var installerUrl) ? installerUrl.GetString() : null;
    }

    public string BaseAppUrl { get; }
    public string BaseDownloadUrl { get; }
    public string ReleaseDownloadUrl { get; }
    public string InstallerFilename { get; }
    public string? InstallerUrl { get; }

    public string Username { get; set; } = "";
    public string Password { get; set; } = "";
    public AppShopModel AppShopModel { get; set; } = null!;
    public AuthenticationIdResponse AuthenticationIdResponse { get; set; } = null!;
}
