/*
 * Returns the result of authenticating a user: optional user id, token and expiry, plus claims,
 * features and app shops, with any errors handed to BaseResponse. ExportTsInterface marks it for
 * TypeScript interface generation.
 */
using System;
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class AuthenticateUserResponse : BaseResponse
{
    public AuthenticateUserResponse(Guid? userId = default, Guid? token = default, DateTime? expires = default,
        IEnumerable<UserFeature>? features = null, IEnumerable<UserClaim>? claims = null,
        IEnumerable<AppShopModel>? appShops = null, IEnumerable<string>? errors = null) : base(errors)
    {
        UserId = userId;
        Token = token;
        Expires = expires;
        // A null collection argument becomes an empty list, so Claims, Features and AppShops can
        // be enumerated without null checks; the scalar values stay null when omitted.
        Claims = claims ?? new List<UserClaim>();
        Features = features ?? new List<UserFeature>();
        AppShops = appShops ?? new List<AppShopModel>();
    }

    public Guid? UserId { get; }
    public Guid? Token { get; }
    public DateTime? Expires { get; }
    public IEnumerable<UserClaim> Claims { get; }
    public IEnumerable<UserFeature> Features { get; }
    public IEnumerable<AppShopModel> AppShops { get; }
}
