/*
 * Holds stock take headers and a TotalRecords value; both are stored as given, and the count is
 * not derived from the list.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllStockTakeHeadersResponse : BaseResponse
{
    public GetAllStockTakeHeadersResponse(int totalRecords, IList<StockTakeHeaderModel> stockTakeHeaders)
    {
        TotalRecords = totalRecords;
        StockTakeHeaders = stockTakeHeaders;
    }

    public int TotalRecords { get; }

    public IList<StockTakeHeaderModel> StockTakeHeaders { get; }
}
