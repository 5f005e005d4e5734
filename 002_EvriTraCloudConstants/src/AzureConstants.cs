/*
 * Builds a per-shop container name by putting the shop id into a format template, e.g. shop 42
 * gives database-42.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace EvriTra.Cloud.Constants
{
    public static class AzureConstants
    {
        public const string DatabaseStorageContainerString = "database-{0}";

        public static string GetBackupContainerName(int shopId)
        {
            return String.Format(DatabaseStorageContainerString, shopId);
        }
    }
}
