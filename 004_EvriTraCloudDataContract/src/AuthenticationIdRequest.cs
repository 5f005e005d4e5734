namespace EvriTra.Cloud.DataContract;

public class AuthenticationIdRequest : AuthenticateUserRequest
{
    /// <summary>
    /// The shop id ties the returned authentication id to one shop.
    /// </summary>
    public AuthenticationIdRequest(string username, string password, int shopId) : base(username, password)
    {
        ShopId = shopId;
    }

    public int ShopId { get; }
}
