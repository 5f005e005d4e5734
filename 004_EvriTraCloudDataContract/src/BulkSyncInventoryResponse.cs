/*
 * Empty response for a bulk inventory sync, exported as a TypeScript interface by TypeGen.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class BulkSyncInventoryResponse : BaseResponse
{
    public BulkSyncInventoryResponse()
    {
    }
}
