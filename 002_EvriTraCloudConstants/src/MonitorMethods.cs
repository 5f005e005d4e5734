/*
 * One method-name string for status updates, its value equal to its name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class MonitorMethods
    {
        public const string StatusUpdate = "StatusUpdate";
    }
}
