/*
 * Immutable progress message for one backup job of a shop, with a float percentage and free text,
 * both set only through the constructor.
 */
namespace EvriTra.Cloud.DataContract
{
    public class BackupProgressUpdateMessage : BaseMessage
    {
        public BackupProgressUpdateMessage(int jobId, int shopId, float percentComplete, string info)
        {
            JobId = jobId;
            ShopId = shopId;
            PercentComplete = percentComplete;
            Info = info;
        }

        public int JobId { get; }

        public int ShopId { get; }

        /// <summary>
        /// Stored as given; nothing here limits it to a 0–100 range.
        /// </summary>
        public float PercentComplete { get; }

        public string Info { get; }
    }
}
