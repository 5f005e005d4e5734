/*
 * Method-name strings for sales queries, grouped by blank lines: the daily summary and
 * transactions, today's total, today's total per shop, and today's top figures by store, supplier,
 * dissection and staff.
 */
namespace EvriTra.Cloud.Constants
{
    public static class RegisterMethods
    {
        public const string GetSalesDailySummary = "GetSalesDailySummary";
        public const string GetSalesTransactions = "GetSalesTransactions";

        public const string GetTotalSalesForToday = "GetTotalSalesForToday";

        public const string GetTotalSalesTodayForShop = "GetTotalSalesTodayForShop";

        public const string GetMostProfitableStoreForToday = "GetMostProfitableStoreForToday";
        public const string GetTop5SalesBySupplierForToday = "GetTop5SalesBySupplierForToday";
        public const string GetTopSalesByDissectionForToday = "GetTopSalesByDissectionForToday";
        public const string GetTopSalesByStaffForToday = "GetTopSalesByStaffForToday";
    }
}
