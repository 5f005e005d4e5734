/*
 * Wraps a list of ProductLinkInfo entries as one request body, exported as a TypeScript interface.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class CanLinkProductsRequest(
    IList<ProductLinkInfo> links
)
{
    [Required]
    public IList<ProductLinkInfo> Links { get; } = links;
}
