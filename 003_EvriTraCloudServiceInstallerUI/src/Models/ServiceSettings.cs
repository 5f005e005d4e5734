using System;
using System.IO;
using System.Text.Json;

namespace EvriTra.Cloud.Service.Installer.UI.Models;

/// <summary>
/// What the Windows service reads at start: servicesettings.json in PathHelper.GetLocalPath().
/// </summary>
public class ServiceSettings
{
    public string PosDbConnection { get; set; } = "";
    public string Endpoint { get; set; } = "";
    public Guid AuthenticationId { get; set; }
    public int ShopId { get; set; }

    public void Save()
    {
        File.WriteAllText(Path.Combine(PathHelper.GetLocalPath(), "servicesettings.json"), JsonSerializer.Serialize(this));
    }
}
