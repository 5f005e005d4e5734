/*
 * One method-name string whose value repeats the constant name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class PingPongMethods
    {
        public const string PingPong = "PingPong";
    }
}
