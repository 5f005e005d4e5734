/*
 * Immutable message sent when a backup job finishes for a shop. It carries the job id, the shop id
 * and the blob name, all fixed at construction.
 */
namespace EvriTra.Cloud.DataContract
{
    public class BackupCompleteMessage : BaseMessage
    {
        public BackupCompleteMessage(int jobId, int shopId, string blobName)
        {
            JobId = jobId;
            ShopId = shopId;
            BlobName = blobName;
        }

        public string BlobName { get; }

        public int JobId { get; }

        public int ShopId { get; }
    }
}
