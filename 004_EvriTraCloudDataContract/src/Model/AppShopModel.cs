/*
 * Shop details for the app, exported as a TypeScript interface, which add time zone and optional
 * POS and authentication links to the id-and-name base record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record AppShopModel(int Id, string Name, string TimeZoneId,
        int? PosShopId, Guid? AuthenticationId) : SimpleAppShopModel(Id, Name)
{
    public AppShopModel GetDefault() => GetDefault(Id);

    /// <summary>
    /// Placeholder shop with POS shop id 0 and an empty Guid; the instance overload keeps only the
    /// current Id.
    /// </summary>
    public static AppShopModel GetDefault(int shopId) => new(shopId, "DEFAULT SHOP", "AUS Eastern Standard Time", 0, Guid.Empty);
}
