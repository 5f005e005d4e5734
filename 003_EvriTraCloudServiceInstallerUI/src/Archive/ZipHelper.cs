using System.IO.Compression;

namespace EvriTra.Cloud.Service.Installer.UI.Archive;

public static class ZipHelper
{
    /// <summary>
    /// Files already in the folder from an earlier run are overwritten.
    /// </summary>
    public static void ExtractToDirectory(string zipPath, string folder)
    {
        ZipFile.ExtractToDirectory(zipPath, folder, overwriteFiles: true);
    }
}
