/*
 * Returns a storage access key and container name, both fixed at construction and exposed
 * read-only.
 */
namespace EvriTra.Cloud.DataContract;

public class GetStorageSasCredentialsResponse : BaseResponse
{
    public GetStorageSasCredentialsResponse(string accessKey, string containerName)
    {
        AccessKey = accessKey;
        ContainerName = containerName;
    }

    public string AccessKey { get; }
    public string ContainerName { get; }
}
