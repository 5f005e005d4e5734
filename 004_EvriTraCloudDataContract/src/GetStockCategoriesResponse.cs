/*
 * Returns stock categories; the constructor argument replaces the empty-list initializer, so
 * passing null leaves StockCategories null.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetStockCategoriesResponse : BaseResponse
{
    public IList<StockCategoryModel> StockCategories { get; } = new List<StockCategoryModel>();

    public GetStockCategoriesResponse(IList<StockCategoryModel> stockCategories)
    {
        StockCategories = stockCategories;
    }
}
