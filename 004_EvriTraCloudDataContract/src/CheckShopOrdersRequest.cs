/*
 * Marker request with no fields of its own; the attribute has TypeGen export it as a TypeScript
 * interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class CheckShopOrdersRequest : BaseRequest
{
}
