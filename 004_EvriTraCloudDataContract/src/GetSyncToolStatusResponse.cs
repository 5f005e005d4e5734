/*
 * Reports only whether the sync tool is running, as a read-only flag added to BaseResponse.
 */
namespace EvriTra.Cloud.DataContract
{
    public class GetSyncToolStatusResponse : BaseResponse
    {
        public GetSyncToolStatusResponse(bool isRunning)
        {
            IsRunning = isRunning;
        }

        public bool IsRunning { get; }
    }
}
