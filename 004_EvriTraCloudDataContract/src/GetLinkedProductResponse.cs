using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of request that consumed for getting existing linked product.
/// </summary>
/// <param name="data">The detailed of linked product.</param>
[ExportTsInterface]
public class GetLinkedProductResponse(LinkedProductModel data) : BaseResponse
{
    /// <summary>
    /// The details of linked product.
    /// </summary>
    public LinkedProductModel Data { get; } = data;
}
