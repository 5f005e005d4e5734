/*
 * Carries the username and password for an authentication call; both are fixed in the constructor
 * and marked Required for DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;

namespace EvriTra.Cloud.DataContract;

public class AuthenticateTLCUserRequest : BaseRequest
{
    public AuthenticateTLCUserRequest(string username, string password)
    {
        Username = username;
        Password = password;
    }

    [Required]
    public string Username { get; }

    [Required]
    public string Password { get; }
}
