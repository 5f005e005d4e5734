using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using EvriTra.Cloud.Constants;
#nullable enable
namespace EvriTra.Cloud.DataContract
{
    /// <summary>
    /// Positional record, so equality compares every listed value and instances cannot be changed
    /// after creation. Under nullable enable, Barcode, Key, UnitDesc and Plu are declared non-null,
    /// while the pricing, sale-period and quantity values may be absent.
    /// </summary>
    public record CreateOrUpdatePersistedStockInvoiceRetailPackModel(int PersistedStockInvoiceRetailPackId, int PersistedStockInvoiceShopId, string Barcode, System.Nullable<System.DateTime> BSaleFrom, System.Nullable<System.DateTime> BSaleTo, System.Nullable<decimal> Business, System.Nullable<decimal> BusinessSale, System.Nullable<int> Index, string Key, System.Nullable<int> PackQty, System.Nullable<decimal> Retail, System.Nullable<decimal> RetailSale, System.Nullable<System.DateTime> RSaleFrom, System.Nullable<System.DateTime> RSaleTo, System.Nullable<int> ShopId, System.Nullable<int> StockBarcodeId, string UnitDesc, System.Nullable<int> ShelfLabel, int PersistedStockInvoiceRecvItemId, string Plu);
}
