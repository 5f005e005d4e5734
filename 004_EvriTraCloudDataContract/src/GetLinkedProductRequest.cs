/*
 * A nullable Id lets Required report an omitted id rather than accepting zero.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetLinkedProductRequest(
	int? id
): BaseRequest
{
	[Required]
	public int? Id { get; } = id;
}
