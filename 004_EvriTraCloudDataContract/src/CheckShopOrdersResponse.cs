/*
 * Adds no members to BaseResponse and is marked for TypeScript interface export.
 */
using TypeGen.Core.TypeAnnotations;
using Newtonsoft.Json;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class CheckShopOrdersResponse : BaseResponse
{
}
