/*
 * Holds QuickStockModel results as a list on a type exported to TypeScript, stored without copying
 * or checks.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class SearchStockResponse : BaseResponse
{
    public SearchStockResponse(IList<QuickStockModel> stocks)
    {
        Stocks = stocks;
    }

    public IList<QuickStockModel> Stocks { get; }
}
