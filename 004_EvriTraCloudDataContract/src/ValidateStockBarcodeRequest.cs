/*
 * Request to check a barcode against a stock item. Id is nullable, so it may be absent, and
 * BarcodeShopId is kept apart from the base class's shop id.
 */
using FluentValidation;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

public class ValidateStockBarcodeRequest(int? id,
    int shopId,
    int barcodeShopId,
    int stockId,
    string barcode) : BaseSingleShopRequest(shopId)
{
    public int? Id { get; } = id;
    public int BarcodeShopId { get; } = barcodeShopId;
    public int StockId { get; } = stockId;
    public string Barcode { get; } = barcode;
}
