/*
 * Paged listing of order headers: the shop, page and page size go to the base class, and FilterBy
 * stays here.
 */
namespace EvriTra.Cloud.DataContract;

public class GetAllStockOrderHeadersRequest(int filterBy, int shopId, int page, int pageSize) 
    : BaseSingleShopKendoRequest(shopId, page, pageSize)
{
	public int FilterBy { get; } = filterBy;
}
