/*
 * Describes one barcode for a stock item, with pack size, prices and two sale date ranges, to be
 * created or updated. The Validator attribute ties it to
 * CreateOrUpdateStockBarcodeRequestValidator.
 */
using System;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

[Validator(typeof(CreateOrUpdateStockBarcodeRequestValidator))]
public class CreateOrUpdateStockBarcodeModel
{
    /// <summary>
    /// Barcode and PackSize are non-nullable; the id values, all three prices and both date ranges
    /// may be null and are stored as given.
    /// </summary>
    public CreateOrUpdateStockBarcodeModel(int shopId,
        int? stockBarcodeId,
        int? stockId,
        string barcode,
        int packSize,
        decimal? packPrice,
        decimal? salePrice,
        decimal? businessPrice,
        DateTime? saleDateFrom,
        DateTime? saleDateTo,
        DateTime? saleBusinessDateFrom,
        DateTime? saleBusinessDateTo)
    {
        ShopId = shopId;
        StockBarcodeId = stockBarcodeId;
        StockId = stockId;
        Barcode = barcode;
        PackSize = packSize;
        PackPrice = packPrice;
        SalePrice = salePrice;
        BusinessPrice = businessPrice;
        SaleDateFrom = saleDateFrom;
        SaleDateTo = saleDateTo;
        SaleBusinessDateFrom = saleBusinessDateFrom;
        SaleBusinessDateTo = saleBusinessDateTo;
    }

    /// <summary>
    /// ShopId alone has a public setter, so it can be overwritten after construction while the
    /// other values stay fixed.
    /// </summary>
    public int ShopId { get; set; }
    public int? StockBarcodeId { get; }
    public int? StockId { get; }
    public string Barcode { get; }
    public int PackSize { get; }
    public decimal? PackPrice { get; }
    public decimal? SalePrice { get; }
    public decimal? BusinessPrice { get; }
    /// <summary>
    /// SaleDateFrom/To and SaleBusinessDateFrom/To are separate ranges; nothing here checks that
    /// either end precedes the other.
    /// </summary>
    public DateTime? SaleDateFrom { get; }
    public DateTime? SaleDateTo { get; }
    public DateTime? SaleBusinessDateFrom { get; }
    public DateTime? SaleBusinessDateTo { get; }
}
