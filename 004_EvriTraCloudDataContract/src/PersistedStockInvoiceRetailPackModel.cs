/*
 * Positional record for one retail pack row, linked by integer ids to an invoice shop row and a
 * received item; equality compares every field by value.
 */
namespace EvriTra.Cloud.DataContract;

public record PersistedStockInvoiceRetailPackModel(int PersistedStockInvoiceRetailPackId, int PersistedStockInvoiceShopId, string Barcode, DateTime? BSaleFrom, DateTime? BSaleTo, decimal? Business, decimal? BusinessSale, int? Index, string Key, int? PackQty, decimal? Retail, decimal? RetailSale, DateTime? RSaleFrom, DateTime? RSaleTo, int? ShopId, int? StockBarcodeId, string UnitDesc, int? ShelfLabel, int PersistedStockInvoiceRecvItemId, string Plu);
