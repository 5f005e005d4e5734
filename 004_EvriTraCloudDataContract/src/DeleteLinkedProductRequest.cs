/*
 * The Id is nullable so that Required validation rejects an omitted value instead of binding zero.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class DeleteLinkedProductRequest(
    int? id
): BaseRequest
{
    [Required]
    public int? Id { get; } = id;
}
