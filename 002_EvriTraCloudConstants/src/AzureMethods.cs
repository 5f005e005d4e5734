/*
 * Holds one method-name string whose value matches the constant name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class AzureMethods
    {
        public const string GetStorageSasCredentials = "GetStorageSasCredentials";
    }
}
