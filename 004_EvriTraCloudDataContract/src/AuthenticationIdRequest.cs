using System.ComponentModel.DataAnnotations;

namespace EvriTra.Cloud.DataContract;

public class AuthenticationIdRequest : BaseRequest
{
    /// <summary>
    /// The shop id ties the returned authentication id to one shop.
    /// </summary>
    public AuthenticationIdRequest(string username, string password, int shopId)
    {
        Username = username;
        Password = password;
        ShopId = shopId;
    }

    [Required]
    public string Username { get; }

    [Required]
    public string Password { get; }

    public int ShopId { get; }
}
