/*
 * None is zero; PosEnumHelper writes these members as N, F, Y and R.
 */
namespace EvriTra.Cloud.Constants
{
    public enum OrderMethod
    {
        None = 0,
        Focus = 1,
        MinMax = 2,
        Replenish = 3
    }
}
