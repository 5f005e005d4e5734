/*
 * Requests an update to an existing stock item in one shop, identified by StockId. It carries the
 * code, description, price, tax, type, label and class fields, plus child lists of barcodes,
 * supplier codes and per-shop records. The Validator attribute ties it to
 * UpdateStockRequestValidator.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

[Validator(typeof(UpdateStockRequestValidator))]
public class UpdateStockRequest : BaseSingleShopRequest
{
    /// <summary>
    /// Unlike CreateStockRequest, this also takes StockId and Code; the child lists are optional
    /// named parameters.
    /// </summary>
    public UpdateStockRequest(int shopId,
        int stockId,
        string code,
        string description,
        decimal? rrp,
        float gstRate,
        string gstCategory,
        string stockType,
        string labelType,
        int classId,
        IEnumerable<CreateOrUpdateStockBarcodeModel>? stockBarcodes = null,
        IEnumerable<CreateOrUpdateStockSupplierCodeModel>? stockSupplierCodes = null,
        IEnumerable<CreateOrUpdateMultiShopModel>? multiShops = null) : base(shopId)
    {
        StockId = stockId;
        Code = code;
        Description = description;
        RRP = rrp;
        GSTRate = gstRate;
        GSTCategory = gstCategory;
        StockType = stockType;
        LabelType = labelType;
        ClassId = classId;
        // A null child list becomes an empty array, so StockBarcodes, StockSupplierCodes and
        // Multishops are never null after construction.
        StockBarcodes = stockBarcodes ?? System.Array.Empty<CreateOrUpdateStockBarcodeModel>();
        StockSupplierCodes = stockSupplierCodes ?? System.Array.Empty<CreateOrUpdateStockSupplierCodeModel>();
        Multishops = multiShops ?? System.Array.Empty<CreateOrUpdateMultiShopModel>();
    }

    public int StockId { get; }
    public string Code { get; }
    public string Description { get; }
    public decimal? RRP { get; }
    public float GSTRate { get; }
    public string GSTCategory { get; }
    public string StockType { get; }
    public string LabelType { get; }
    public int ClassId { get; }
    public IEnumerable<CreateOrUpdateStockBarcodeModel> StockBarcodes { get; }
    public IEnumerable<CreateOrUpdateMultiShopModel> Multishops { get; }
    public IEnumerable<CreateOrUpdateStockSupplierCodeModel> StockSupplierCodes { get; }
}
