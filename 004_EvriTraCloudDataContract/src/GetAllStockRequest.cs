/*
 * Requests a page of stock by page number and size, with a flag for inactive items; it carries no
 * shop id and is exported as a TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetAllStockRequest : BaseRequest
{
    public GetAllStockRequest(int pageNumber, int pageSize, bool includeInactive)
    {
        PageNumber = pageNumber;
        PageSize = pageSize;
        IncludeInactive = includeInactive;
    }

    public int PageNumber { get; }
    public int PageSize { get; }
    public bool IncludeInactive { get; }
}
