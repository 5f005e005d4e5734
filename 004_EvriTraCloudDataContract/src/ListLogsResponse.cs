using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of request that consumed for listing logs.
/// </summary>
/// <param name="data">The collection of log.</param>
/// <param name="total">The total of log.</param>
[ExportTsInterface]
public class ListLogsResponse(IList<LogModel> data, int total) : BasePagedResponse<LogModel>(data, total)
{
}
