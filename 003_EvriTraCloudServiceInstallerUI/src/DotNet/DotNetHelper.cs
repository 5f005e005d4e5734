using System;
using System.IO;
using System.Linq;

namespace EvriTra.Cloud.Service.Installer.UI.DotNet;

public static class DotNetHelper
{
    /// <summary>
    /// Looks for a Microsoft.NETCore.App 9.x runtime in the dotnet shared folder under Program Files.
    /// </summary>
    public static bool HasDotNet9Installed()
    {
        var runtimes = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "dotnet", "shared", "Microsoft.NETCore.App");
        return Directory.Exists(runtimes) && Directory.GetDirectories(runtimes, "9.*").Any();
    }
}
