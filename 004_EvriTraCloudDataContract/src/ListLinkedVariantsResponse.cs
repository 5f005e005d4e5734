using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of request that consumed for listing existing linked product variants.
/// </summary>
/// <param name="data">The collection of linked product.</param>
[ExportTsInterface]
public class ListLinkedVariantsResponse(IList<LinkedProductModel> data) : BaseListResponse<LinkedProductModel>(data)
{
}
