using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of request that consumed for fetching grouped linked products.
/// </summary>
/// <param name="data">The collection of grouped linked product.</param>
/// <param name="total">The total of linked product.</param>
[ExportTsInterface]
public class ListLinkedProductGroupsResponse(IList<LinkedProductGroupModel> data, int total) : BasePagedResponse<LinkedProductGroupModel>(data, total)
{
}
