/*
 * Backup stages are numbered from 1, so default(BackupStep), which is zero, matches no member.
 */
namespace EvriTra.Cloud.Constants
{
    public enum BackupStep
    {
        BackupDatabase = 1,
        ZipDatabase = 2,
        UploadDatabase = 3
    }
}
