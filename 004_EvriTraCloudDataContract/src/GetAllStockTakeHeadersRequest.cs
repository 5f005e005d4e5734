/*
 * Requests one page of a shop's stock take headers, with a flag for including finalised ones; the
 * shop id goes to BaseSingleShopRequest.
 */
namespace EvriTra.Cloud.DataContract;

public class GetAllStockTakeHeadersRequest : BaseSingleShopRequest
{
    public GetAllStockTakeHeadersRequest(int shopId, bool includeFinalised, int pageNumber, int pageSize) : base(shopId)
    {
        IncludeFinalised = includeFinalised;
        PageNumber = pageNumber;
        PageSize = pageSize;
    }

    public bool IncludeFinalised { get; }
    public int PageNumber { get; }
    public int PageSize { get; }
}
