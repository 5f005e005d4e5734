/*
 * Get-only request to change an existing stock barcode, identified by Id. It carries the same
 * pack, price and sale-window values as the create request. Here shopId sits near the end of the
 * constructor, just before the shop model, so positional calls must follow this order.
 */
using FluentValidation;
using System;
using EvriTra.Cloud.DataContract.Model;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// The rules for these values live in UpdateStockBarcodeRequestValidator, the class this attribute
/// names.
/// </summary>
[Validator(typeof(UpdateStockBarcodeRequestValidator))]
public class UpdateStockBarcodeRequest(int id,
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
    int shopId,
    PosShopModel shop) : BaseSingleShopRequest(shopId)
{
    public int Id { get; } = id;
    public int StockId { get; } = stockId;
    public string Barcode { get; } = barcode;
    public int PackSize { get; } = packSize;
    public decimal? PackPrice { get; } = packPrice;
    public decimal? SalePrice { get; } = salePrice;
    public DateTime? SaleDateFrom { get; } = saleDateFrom;
    public DateTime? SaleDateTo { get; } = saleDateTo;
    public decimal? BusinessPrice { get; } = businessPrice;
    public DateTime? SaleBusinessDateFrom { get; } = saleBusinessDateFrom;
    public DateTime? SaleBusinessDateTo { get; } = saleBusinessDateTo;
    public PosShopModel Shop { get; } = shop;
}
