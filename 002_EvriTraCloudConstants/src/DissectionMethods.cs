/*
 * Two method-name strings, daily dissection sales and a shop's dissections, each value equal to
 * its name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class DissectionMethods
    {
        public const string GetSalesByDissectionDaily = "GetSalesByDissectionDaily";
        public const string GetAllDissectionsForShop = "GetAllDissectionsForShop";
    }
}
