using System.ComponentModel.DataAnnotations;

namespace EvriTra.Cloud.DataContract;

public class AuthenticateUserRequest : BaseRequest
{
    public AuthenticateUserRequest(string username, string password)
    {
        Username = username;
        Password = password;
    }

    [Required]
    public string Username { get; }

    [Required]
    public string Password { get; }
}
