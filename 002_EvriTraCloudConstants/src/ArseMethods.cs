/*
 * Single method-name string, spelled the same as its constant.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ArseMethods
    {
        public const string GetMultipleArseValues = "GetMultipleArseValues";
    }
}
