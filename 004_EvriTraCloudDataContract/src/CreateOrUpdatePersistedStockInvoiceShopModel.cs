/*
 * Immutable record of one shop's stock levels and ordering settings for a received invoice item.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using EvriTra.Cloud.Constants;
#nullable enable
namespace EvriTra.Cloud.DataContract
{
    /// <summary>
    /// Unlike the retail pack record, no field here is nullable.
    /// </summary>
    public record CreateOrUpdatePersistedStockInvoiceShopModel(int PersistedStockInvoiceShopId, int PersistedStockInvoiceRecvItemId, int Allocation, string Key, string Location, int Max, int Min, string Name, int OnHand, int ShelfLabel, int ShopId, int Updated, int MinimumDaysHolding, int MaximumDaysHolding, string OrderingMethod);
}
