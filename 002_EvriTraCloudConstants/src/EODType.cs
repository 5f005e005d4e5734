/*
 * EOD is zero and so the default; PosEnumHelper maps the letters E and X to these.
 */
namespace EvriTra.Cloud.Constants
{
    public enum EODType
    {
        EOD = 0,
        XOff = 1
    }
}
