using Microsoft.Win32;

namespace EvriTra.Cloud.Service.Installer.UI.PosBrowser;

/// <summary>
/// Reads what the POS client records on this PC under HKEY_LOCAL_MACHINE\SOFTWARE\PosBrowser: the
/// string values Server, Database, Username and Password, and the DWORD RegisterNumber. This key
/// path and these value names are this installer's choice.
/// </summary>
public static class PosRegistryReader
{
    private const string KeyPath = @"SOFTWARE\PosBrowser";

    /// <summary>
    /// Null when the key or any of the four values is absent.
    /// </summary>
    public static PosConnectionInfo? TryGetConnectionInfo()
    {
        using var key = Registry.LocalMachine.OpenSubKey(KeyPath);
        if (key?.GetValue("Server") is not string server || key.GetValue("Database") is not string database
            || key.GetValue("Username") is not string username || key.GetValue("Password") is not string password)
            return null;

        return new PosConnectionInfo { Server = server, Database = database, Username = username, Password = password };
    }

    /// <summary>
    /// Null when the key or the value is absent.
    /// </summary>
    public static int? TryGetRegisterNumber()
    {
        using var key = Registry.LocalMachine.OpenSubKey(KeyPath);
        return key?.GetValue("RegisterNumber") as int?;
    }
}
