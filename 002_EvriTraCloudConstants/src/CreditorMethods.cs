/*
 * Two method-name strings, one for a shop's creditors and one for all manufacturers.
 */
namespace EvriTra.Cloud.Constants
{
    public static class CreditorMethods
    {
        public const string GetAllCreditorsForShop = "GetAllCreditorsForShop";
        public const string GetAllManufacturers = "GetAllManufacturers";
    }
}
