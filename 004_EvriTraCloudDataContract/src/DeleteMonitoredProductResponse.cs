using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Represents the response of deleting an existing monitored product.
/// </summary>
[ExportTsInterface]
public class DeleteMonitoredProductResponse : BaseResponse
{
}
