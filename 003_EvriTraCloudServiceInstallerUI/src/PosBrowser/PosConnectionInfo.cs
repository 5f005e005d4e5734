/*
 * Connection values PosRegistryReader fills from the registry; each starts as an empty string.
 */
namespace EvriTra.Cloud.Service.Installer.UI.PosBrowser;

public class PosConnectionInfo
{
    public string Server { get; set; } = "";
    public string Database { get; set; } = "";
    public string Username { get; set; } = "";
    public string Password { get; set; } = "";
}
