/*
 * Request for one stock catalogue entry by id, with a flag that says whether to load images.
 */
namespace EvriTra.Cloud.DataContract;

public class GetStockCatalogueByIdRequest(int shopId,
    int stockCatalogueId,
    bool loadImages) : BaseSingleShopRequest(shopId)
{
	public int StockCatalogueId { get; } = stockCatalogueId;

	public bool LoadImages { get; } = loadImages;
}
