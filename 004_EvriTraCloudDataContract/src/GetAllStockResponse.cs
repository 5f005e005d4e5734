/*
 * Holds AllStockModel rows plus a TotalRecords count that is supplied separately and not computed
 * from the list; the type is marked for TypeScript interface export.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;
using Newtonsoft.Json;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetAllStockResponse : BaseResponse
{
    public GetAllStockResponse(int totalRecords, IList<AllStockModel> stocks)
    {
        TotalRecords = totalRecords;
        Stocks = stocks;
    }

    public int TotalRecords { get; }

    public IList<AllStockModel> Stocks { get; }
}
