/*
 * Get-only request to add a barcode to a stock item in one shop. It carries a pack size, optional
 * pack, sale and business prices, and an optional date window for each of the two sale prices. The
 * shop id goes to the base class, and the full shop model travels alongside it.
 */
using FluentValidation;
using System.Numerics;
using EvriTra.Cloud.DataContract.Model;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// The rules for these values live in CreateStockBarcodeRequestValidator, the class this attribute
/// names.
/// </summary>
[Validator(typeof(CreateStockBarcodeRequestValidator))]
public class CreateStockBarcodeRequest(int shopId,
    int stockId,
    string barcode,
    int packSize,
    decimal? packPrice,
    decimal? salePrice,
    DateTime? saleDateFrom,
    DateTime? saleDateTo,
    decimal? businessPrice,
    DateTime? saleBusinessDateFrom,
    DateTime? saleBusinessDateTo,
    PosShopModel shop) : BaseSingleShopRequest(shopId)
{
    public int StockId { get; } = stockId;
    public string Barcode { get; } = barcode;
    public int PackSize { get; } = packSize;
    public decimal? PackPrice { get; } = packPrice;
    public decimal? SalePrice { get; } = salePrice;
    /// <summary>
    /// Each bound of the window is nullable on its own, so a sale price may arrive with one bound,
    /// both or neither.
    /// </summary>
    public DateTime? SaleDateFrom { get; } = saleDateFrom;
    public DateTime? SaleDateTo { get; } = saleDateTo;
    public decimal? BusinessPrice { get; } = businessPrice;
    public DateTime? SaleBusinessDateFrom { get; } = saleBusinessDateFrom;
    public DateTime? SaleBusinessDateTo { get; } = saleBusinessDateTo;
    /// <summary>
    /// This is set alongside the plain shop id held by the base class.
    /// </summary>
    public PosShopModel Shop { get; } = shop;
}
