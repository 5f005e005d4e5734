/*
 * Client for the authentication endpoints at one base address fixed at construction. Both calls
 * post through the shared PostAsync: one sends username and password for a token, and the other
 * adds a shop id for an authentication id. Non-success responses throw.
 */
using System.Net.Http;
using System.Threading.Tasks;
using EvriTra.Cloud.DataContract;

namespace EvriTra.Cloud.Service.Installer.UI.WebServices;

internal class AuthenticationWebService : BaseWebService
{
    private readonly string _baseAddress;

    public AuthenticationWebService(string baseAddress)
    {
        _baseAddress = baseAddress;
    }

    public Task<AuthenticateUserResponse> GetTokenAsync(string username, string password)
    {
        return PostAsync<AuthenticateUserResponse>(_baseAddress, "/Authentication/GetToken", new AuthenticateUserRequest(username, password));
    }

    public Task<AuthenticationIdResponse> GetAuthenticationId(string username, string password, int shopId)
    {
        return PostAsync<AuthenticationIdResponse>(_baseAddress, "/Authentication/GetAuthenticationId", new AuthenticationIdRequest(username, password, shopId));
    }
}
