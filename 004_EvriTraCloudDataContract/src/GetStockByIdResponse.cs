/*
 * Holds one StockModel, set in the constructor, on a response that is marked for TypeScript
 * interface export.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;
using Newtonsoft.Json;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetStockByIdResponse : BaseResponse
{
    public GetStockByIdResponse(StockModel stock)
    {
        Stock = stock;
    }

    public StockModel Stock { get; }
}
