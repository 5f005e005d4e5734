/*
 * One base address with an explicit port; being const, it is embedded in referencing assemblies at
 * build time.
 */
namespace EvriTra.Cloud.Constants
{
    public static class EndpointUrls
    {
        public const string EndpointUrl = "http://sync-host.example:666";
    }
}
