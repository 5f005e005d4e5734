/*
 * Lists the stock ids to fetch in one call; it carries no shop id and is exported as a TypeScript
 * interface.
 */
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetMultipleStockRequest : BaseRequest
{
    public GetMultipleStockRequest(IList<int> stockIds)
    {
        StockIds = stockIds;
    }

    public IList<int> StockIds { get; }
}
