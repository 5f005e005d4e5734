/*
 * One method-name string, its text identical to its constant's name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ClassMethods
    {
        public const string GetAllClassesForShop = "GetAllClassesForShop";
    }
}
