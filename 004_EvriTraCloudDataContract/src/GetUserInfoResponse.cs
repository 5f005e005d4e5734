/*
 * Returns a user's email and role names as read-only properties set once in the constructor;
 * ExportTsInterface marks the class for TypeGen to emit a matching TypeScript interface.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public class GetUserInfoResponse : BaseResponse
    {
        public GetUserInfoResponse(string email, IList<string> roles)
        {
            Email = email;
            Roles = roles;
        }
        
        public string Email { get; }
        public IList<string> Roles { get; }
    }
}
