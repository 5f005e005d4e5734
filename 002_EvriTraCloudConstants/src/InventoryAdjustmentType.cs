/*
 * Shopify is zero, so it is the default for an unset value.
 */
namespace EvriTra.Cloud.Constants
{
    public enum InventoryAdjustmentType
    {
        Shopify = 0,
        Local = 1
    }
}
