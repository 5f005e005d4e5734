/*
 * Holds role names as an IEnumerable of strings, stored exactly as they were passed.
 */
namespace EvriTra.Cloud.DataContract;

public class GetUserRolesResponse : BaseResponse
{
    public GetUserRolesResponse(IEnumerable<string> roles)
    {
        Roles = roles;
    }

    public IEnumerable<string> Roles { get; }
}
