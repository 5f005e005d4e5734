using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of request that consumed for listing existing linked products.
/// </summary>
/// <param name="data">The collection of linked product.</param>
/// <param name="total">The total of linked product.</param>
[ExportTsInterface]
public class ListLinkedProductsResponse(IList<LinkedProductModel> data, int total) : BasePagedResponse<LinkedProductModel>(data, total)
{
}
