/*
 * Three method-name strings: begin a backup, report its progress, report completion.
 */
namespace EvriTra.Cloud.Constants
{
    public static class BackupMethods
    {
        public const string BeginDatabaseBackup = "BeginDatabaseBackup";
        public const string BackupProgressUpdate = "BackupProgressUpdate";
        public const string BackupCompleted = "BackupCompleted";
    }
}
