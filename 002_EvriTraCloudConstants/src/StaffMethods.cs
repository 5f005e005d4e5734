/*
 * Three method-name strings: a shop's staff, staff sales by dissection, and sales by staff; each
 * value equals its name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class StaffMethods
    {
        public const string GetAllStaffForShop = "GetAllStaffForShop";
        public const string GetStaffSalesByDissection = "GetStaffSalesByDissection";
        public const string GetSalesByStaff = "GetSalesByStaff";
    }
}
