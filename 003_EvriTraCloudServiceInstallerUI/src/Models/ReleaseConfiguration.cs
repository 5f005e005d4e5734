using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace EvriTra.Cloud.Service.Installer.UI.Models;

/// <summary>
/// The JSON document at the release address: { "releases": [ { "version": "1.2.0", "fileName": "..." } ] }.
/// </summary>
public class ReleaseConfiguration
{
    public List<Release> Releases { get; set; } = new();

    public static async Task<ReleaseConfiguration> LoadFromUrlAsync(string url)
    {
        using var client = new HttpClient();
        return await client.GetFromJsonAsync<ReleaseConfiguration>(url) ?? new ReleaseConfiguration();
    }

    /// <summary>
    /// The release with the highest version; null when the list is empty.
    /// </summary>
    public Release? GetLatestRelease()
    {
        return Releases.OrderByDescending(o => o.Version).FirstOrDefault();
    }
}
