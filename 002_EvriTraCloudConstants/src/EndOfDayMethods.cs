/*
 * Three method-name strings: list a shop's end-of-days, fetch one X-Off, fetch one EOD.
 */
namespace EvriTra.Cloud.Constants
{
    public static class EndOfDayMethods
    {
        public const string GetAllEndOfDaysForShop = "GetAllEndOfDaysForShop";
        public const string GetXOff = "GetXOff";
        public const string GetEOD = "GetEOD";
    }
}
