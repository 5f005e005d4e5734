/*
 * One method-name string, its value identical to the constant's name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class FamilyMethods
    {
        public const string GetAllFamiliesForShop = "GetAllFamiliesForShop";
    }
}
