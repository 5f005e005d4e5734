/*
 * Holds a list of stock catalogue models, stored as given and read-only after construction.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockCatalogueResponse : BaseResponse
{
    public GetStockCatalogueResponse(IList<StockCatalogueModel> stockCatalogues)
    {
        StockCatalogues = stockCatalogues;
    }

    public IList<StockCatalogueModel> StockCatalogues { get; }
}
