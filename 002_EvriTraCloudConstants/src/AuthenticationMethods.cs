/*
 * One method-name string; its value repeats the constant's own name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class AuthenticationMethods
    {
        public const string AuthenticateUser = "AuthenticateUser";
    }
}
