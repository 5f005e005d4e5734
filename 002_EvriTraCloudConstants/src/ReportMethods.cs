/*
 * One method-name string for the end-of-day report, spelled as named.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ReportMethods
    {
        public const string GetEndOfDayReport = "GetEndOfDayReport";
    }
}
