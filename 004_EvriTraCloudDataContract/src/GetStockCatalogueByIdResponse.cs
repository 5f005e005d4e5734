/*
 * Holds a single stock catalogue model, which the constructor assigns once and which has no
 * setter.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockCatalogueByIdResponse : BaseResponse
{
    public GetStockCatalogueByIdResponse(StockCatalogueModel stockCatalogue)
    {
        StockCatalogue = stockCatalogue;
    }

    public StockCatalogueModel StockCatalogue { get; }
}
