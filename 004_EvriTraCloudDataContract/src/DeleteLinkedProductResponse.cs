using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of deleting an existing linked product.
/// </summary>
[ExportTsInterface]
public class DeleteLinkedProductResponse : BaseResponse
{
}
