using System;
using System.IO;

namespace EvriTra.Cloud.Service.Installer.UI.Models;

public static class PathHelper
{
    /// <summary>
    /// The installer's folder under ProgramData (created when missing): downloads, the extracted
    /// release and the service settings go here.
    /// </summary>
    public static string GetLocalPath()
    {
        return Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "EvriTra.Cloud.Service")).FullName;
    }
}
