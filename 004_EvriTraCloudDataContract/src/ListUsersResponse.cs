/*
 * Returns one page of user models together with a total count, both forwarded to
 * BasePagedResponse, and is marked for TypeScript interface generation by TypeGen.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public class ListUsersResponse : BasePagedResponse<UserModel>
    {
        public ListUsersResponse(IList<UserModel> data, int total) : base(data, total)
        {
            
        }
    }
}
