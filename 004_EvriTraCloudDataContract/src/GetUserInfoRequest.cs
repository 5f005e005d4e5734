/*
 * An empty request exported as a TypeScript interface; any content it has comes from BaseRequest.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetUserInfoRequest : BaseRequest
{
}
