/*
 * Values are fixed numbers unrelated to period length, e.g. Fortnightly is 4 and Quarterly is 8;
 * PosEnumHelper maps each member to a one-character code.
 */
namespace EvriTra.Cloud.Constants
{
    public enum ReturnType
    {
        NotApplicable = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        Fortnightly = 4,
        BiMonthly = 5,
        HalfYearly = 6,
        Annually = 7,
        Quarterly = 8,
        FourMonthly = 9,
        ThreeMonthly = 10,
        NineMonthly = 11
    }
}
