/*
 * String codes for five SMTP settings; the values differ from the constant names, so match on the
 * value text.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ArseCode
    {
        public const string SMTP_SERVER = "ISPServer";
        public const string SMTP_PASSWORD = "ISPPWD";
        public const string SMTP_SENDER = "ISPSender";
        public const string SMTP_PORT = "ISPServerPort";
        public const string SMTP_USESSL = "ISPUseSSL";
    }
}
