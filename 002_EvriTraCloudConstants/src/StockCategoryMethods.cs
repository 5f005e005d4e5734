/*
 * One method-name string for stock categories, its value equal to its name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class StockCategoryMethods
    {
        public const string GetStockCategories = "GetStockCategories";
    }
}
