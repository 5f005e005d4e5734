/*
 * Carries the links to establish. Required fails when the list is null but still accepts an empty
 * list.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class EstablishLinkedProductRequest(
    IList<EstablishProductLinkInfo> links
): BaseRequest
{
    [Required]
    public IList<EstablishProductLinkInfo> Links { get; } = links;
}
