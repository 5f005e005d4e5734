/*
 * Request with no fields of its own, used to list online shops.
 */
namespace EvriTra.Cloud.DataContract;

public class GetOnlineShopsRequest : BaseRequest
{
}
