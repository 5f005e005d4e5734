/*
 * Two method-name strings, system information and sync tool status, each spelled like its
 * constant.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ComputerMethods
    {
        public const string GetSystemInformation = "GetSystemInformation";
        public const string GetSyncToolStatus = "GetSyncToolStatus";
    }
}
