/*
 * Request with no fields of its own, used to list shops and exported to TypeScript.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListShopsRequest : BaseRequest
{
}
