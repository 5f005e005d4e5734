/*
 * Positional record for one shop row under a received invoice item; unlike the pack record, none
 * of its numeric fields are nullable.
 */
namespace EvriTra.Cloud.DataContract;

public record PersistedStockInvoiceShopModel(int PersistedStockInvoiceShopId, int PersistedStockInvoiceRecvItemId, int Allocation, string Key, string Location, int Max, int Min, string Name, int OnHand, int ShelfLabel, int ShopId, int Updated, int MinimumDaysHolding, int MaximumDaysHolding, string OrderingMethod);
