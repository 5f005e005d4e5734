/*
 * Request with no fields of its own, used to list user shops and exported to TypeScript.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListUserShopsRequest : BaseRequest
{
}
