/*
 * NotApplicable is zero; PosEnumHelper writes N, T, C and F, and also reads S and null as
 * NotApplicable.
 */
namespace EvriTra.Cloud.Constants
{
    public enum ReturnCover
    {
        NotApplicable = 0,
        Tops = 1,
        Cover = 2,
        Full = 3
    }
}
