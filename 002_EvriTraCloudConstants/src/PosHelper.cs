namespace EvriTra.Cloud.Constants
{
    /// <summary>
    /// Values the POS derives from its own records.
    /// </summary>
    public static class PosHelper
    {
        /// <summary>
        /// The audit number of an end-of-day entry: the two-digit month number, a hyphen, then the
        /// register transaction header id, e.g. month 3 and header 1207 give "03-1207".
        /// </summary>
        public static string GenerateAuditNumber(int monthNumber, int registerTransactionHeaderId)
        {
            return $"{monthNumber:D2}-{registerTransactionHeaderId}";
        }
    }
}
