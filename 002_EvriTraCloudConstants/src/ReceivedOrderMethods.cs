/*
 * Three method-name strings for importing a received order, matching its products and fetching by
 * stock id.
 */
namespace EvriTra.Cloud.Constants
{
    public static class ReceivedOrderMethods
    {
        public const string ImportReceivedOrder = "ImportReceivedOrder";
        public const string MatchOrderProducts = "MatchOrderProducts";
        public const string FetchByStockId = "FetchByStockId";
    }
}
