/*
 * Immutable record of one retail pack's barcode, prices, sale windows and pack quantity, linked to
 * shop and received-item ids.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using EvriTra.Cloud.Constants;
#nullable enable
namespace EvriTra.Cloud.DataContract
{
    /// <summary>
    /// Strings are non-nullable under #nullable enable, but only compiler warnings enforce that.
    /// </summary>
    public record CreateOrUpdatePersistedStockInvoiceRetailPackModel(int PersistedStockInvoiceRetailPackId, int PersistedStockInvoiceShopId, string Barcode, DateTime? BSaleFrom, DateTime? BSaleTo, decimal? Business, decimal? BusinessSale, int? Index, string Key, int? PackQty, decimal? Retail, decimal? RetailSale, DateTime? RSaleFrom, DateTime? RSaleTo, int? ShopId, int? StockBarcodeId, string UnitDesc, int? ShelfLabel, int PersistedStockInvoiceRecvItemId, string Plu);
}
