/*
 * Record of a feature name, its enabled flag and whether it is global.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public record UserFeature(string Name, bool Enabled, bool IsGlobal);
