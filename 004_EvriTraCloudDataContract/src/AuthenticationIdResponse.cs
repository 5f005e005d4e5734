/*
 * Wraps an optional authentication id and any errors passed to BaseResponse; the id has a public
 * setter and can change after construction.
 */
using System;
using System.Collections.Generic;

namespace EvriTra.Cloud.DataContract;

public class AuthenticationIdResponse : BaseResponse
{
    public AuthenticationIdResponse(Guid? authenticationId = default, IEnumerable<string>? errors = default) : base(
        errors)
    {
        AuthenticationId = authenticationId;
    }

    public Guid? AuthenticationId { get; set; }
}
