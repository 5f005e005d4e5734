/*
 * Returns the result of impersonating a user. It has the same shape as AuthenticateUserResponse:
 * optional user id, token and expiry, plus claims, features and app shops, with errors passed to
 * BaseResponse. ExportTsInterface marks it for TypeScript generation.
 */
using System;
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ImpersonateUserResponse : BaseResponse
{
    public ImpersonateUserResponse(Guid? userId = default, Guid? token = default, DateTime? expires = default,
        IEnumerable<UserFeature>? features = null, IEnumerable<UserClaim>? claims = null,
        IEnumerable<AppShopModel>? appShops = null, IEnumerable<string>? errors = null) : base(errors)
    {
        UserId = userId;
        Token = token;
        Expires = expires;
        // A null collection argument becomes an empty list, so Claims, Features and AppShops are
        // never null after construction.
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
