using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Integration;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Exported as a TypeScript interface through TypeGen, so renaming properties changes the client
/// contract.
/// </summary>
[ExportTsInterface]
public class GetIntegrationResponse : BaseResponse
{
    public GetIntegrationResponse(IntegrationModel integration)
    {
        Integration = integration;
    }

    public IntegrationModel Integration { get; }
}
