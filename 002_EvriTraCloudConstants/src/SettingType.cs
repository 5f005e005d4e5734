/*
 * Value kinds for a setting; String is zero and so the default.
 */
namespace EvriTra.Cloud.Constants
{
    public enum SettingType
    {
        String = 0,
        Integer = 1,
        Decimal = 2,
        Boolean = 3,
        DateTime = 4
    }
}
