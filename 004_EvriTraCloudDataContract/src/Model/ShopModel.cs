/*
 * Shop record exported to TypeScript, where Id, LocationId and IntegrationId become optional,
 * nullable fields that clients may omit.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record ShopModel([property: TsNull, TsOptional] int? Id, string Name, [property: TsNull, TsOptional] string? LocationId, [property: TsNull, TsOptional] int? IntegrationId, bool AutoImportOrders);
