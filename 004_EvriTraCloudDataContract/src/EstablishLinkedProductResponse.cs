using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of request that consumed for establishing a new link between POS and online shop's product.
/// </summary>
[ExportTsInterface]
public class EstablishLinkedProductResponse : BaseResponse
{
}
