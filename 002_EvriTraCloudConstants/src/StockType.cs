/*
 * Values run 0 to 8; the codes in PosEnumHelper use O, M and F for General, Publication and
 * Consumables.
 */
namespace EvriTra.Cloud.Constants
{
    public enum StockType
    {
        Stationery = 0,
        Publication = 1,
        Cards = 2,
        Tobacco = 3,
        General = 4,
        Ethical = 5,
        Books = 6,
        Apparel = 7,
        Consumables = 8
    }
}
