using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of request that consumed for link products.
/// </summary>
/// <param name="results">The results of multiple request products to link.</param>
[ExportTsInterface]
public class CanLinkProductsResponse(IList<ProductLinkInfoResult> results) : BaseResponse
{
    /// <summary>
    /// The results of multiple requests to link product.
    /// </summary>
    public IList<ProductLinkInfoResult> Results { get; } = results;
}
