/*
 * Exported to TypeScript as an interface in which Id, Name and CustomerId are optional and
 * nullable, while Domain and AccessToken stay required.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Integration;

[ExportTsInterface]
public record IntegrationModel(
  [property: TsNull, TsOptional] int? Id,
  [property: TsNull, TsOptional] string? Name,
  [property: TsNull, TsOptional] int? CustomerId,
  string Domain,
  string AccessToken
);
