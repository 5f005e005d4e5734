/*
 * Positional record of a claim type and value, exported to TypeScript.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public record UserClaim(string Type, string Value);
