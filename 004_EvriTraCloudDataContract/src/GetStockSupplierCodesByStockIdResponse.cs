/*
 * Holds the stock supplier code models that were passed in, exposes them read-only, and is
 * exported as a TypeScript interface through the ExportTsInterface attribute from TypeGen.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetStockSupplierCodesByStockIdResponse : BaseResponse
{
    public GetStockSupplierCodesByStockIdResponse(IList<StockSupplierCodeModel> stockSupplierCodes)
    {
        StockSupplierCodes = stockSupplierCodes;
    }

    public IList<StockSupplierCodeModel> StockSupplierCodes { get; }
}
