/*
 * Six method-name strings for inventory work: on-hand updates, adjustments, linking and unlinking
 * products, bulk sync and change-log listing. Each value is spelled exactly like its constant.
 */
namespace EvriTra.Cloud.Constants
{
    public static class InventoryAdjustmentMethods
    {
        public const string UpdateOnHand = "UpdateOnHand";
        public const string CreateInventoryAdjustment = "CreateInventoryAdjustment";
        public const string EstablishLinkedProduct = "EstablishLinkedProduct";
        public const string DeleteLinkedProduct = "DeleteLinkedProduct";
        public const string BulkSyncInventory = "BulkSyncInventory";
        public const string ListInventoryChangeLog = "ListInventoryChangeLog";
    }
}
