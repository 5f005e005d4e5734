namespace EvriTra.Cloud.DataContract;

/// <summary>
/// The installer's sign-in request: the same user name and password as AuthenticateTLCUserRequest.
/// </summary>
public class AuthenticateUserRequest : AuthenticateTLCUserRequest
{
    public AuthenticateUserRequest(string username, string password) : base(username, password)
    {
    }
}
