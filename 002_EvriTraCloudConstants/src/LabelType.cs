/*
 * Four label modes; the Description attribute holds display text, while PosEnumHelper maps the
 * modes to the one-letter codes Y, N, D and P.
 */
using System.ComponentModel;

namespace EvriTra.Cloud.Constants
{
    public enum LabelType
    {
        [Description("Print Normal Labels")] Normal = 0,
        [Description("Don't Print Labels")] DontPrint = 1,
        [Description("Print Two Labels")] PrintTwo = 2,
        [Description("Print Price on Labels")] PrintPrice = 3
    }
}
