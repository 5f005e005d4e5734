/*
 * Empty response for saving integrations, exported as a TypeScript interface by TypeGen.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class SaveIntegrationsResponse : BaseResponse
{
    public SaveIntegrationsResponse() { }
}
