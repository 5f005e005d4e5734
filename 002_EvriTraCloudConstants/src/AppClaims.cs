/*
 * Claim-type strings: one for a time zone and eight CanAccess flags, each value spelled the same
 * as its constant's name. Being const, they are compiled into any assembly that references them.
 */
namespace EvriTra.Cloud.Constants
{
    public static class AppClaims
    {
        public const string TimeZone = "TimeZone";
        public const string CanAccessMobileApp = "CanAccessMobileApp";
        public const string CanAccessDashboard = "CanAccessDashboard";
        public const string CanAccessStockTake = "CanAccessStockTake";
        public const string CanAccessStockOrder = "CanAccessStockOrder";
        public const string CanAccessBulkEditor = "CanAccessBulkEditor";
        public const string CanAccessReports = "CanAccessReports";
        public const string CanAccessStockEdit = "CanAccessStockEdit";
        public const string CanAccessStockReceived = "CanAccessStockReceived";
    }
}
