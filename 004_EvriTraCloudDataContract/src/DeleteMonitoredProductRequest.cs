/*
 * Because StockId is nullable, Required can flag a missing value, which a plain int would read as
 * zero.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class DeleteMonitoredProductRequest(
    int? stockId
): BaseRequest
{
    [Required]
    public int? StockId { get; } = stockId;
}
