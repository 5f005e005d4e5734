/*
 * Declares no members beyond those inherited from BaseRequest.
 */
namespace EvriTra.Cloud.DataContract
{
    public class GetUserRolesRequest
	    : BaseRequest
    {

    }
}
