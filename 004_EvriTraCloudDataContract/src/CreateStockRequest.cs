/*
 * Requests creation of a stock item in one shop, with barcodes, supplier codes and per-shop
 * records as child lists. The shop id goes to BaseSingleShopRequest, and the Validator attribute
 * ties the request to CreateStockRequestValidator.
 */
using System.Collections.Generic;
using System.Linq;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

[Validator(typeof(CreateStockRequestValidator))]
public class CreateStockRequest : BaseSingleShopRequest
{
    /// <summary>
    /// Unlike UpdateStockRequest, this takes no stock id or code.
    /// </summary>
    public CreateStockRequest(int shopId,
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
        Description = description;
        RRP = rrp;
        GSTRate = gstRate;
        GSTCategory = gstCategory;
        StockType = stockType;
        LabelType = labelType;
        ClassId = classId;
        // A null child list becomes an empty sequence, so each collection property is non-null
        // after construction; a null argument and an empty list look the same afterwards.
        StockBarcodes = stockBarcodes ?? Enumerable.Empty<CreateOrUpdateStockBarcodeModel>();
        StockSupplierCodes = stockSupplierCodes ?? Enumerable.Empty<CreateOrUpdateStockSupplierCodeModel>();
        Multishops = multiShops ?? Enumerable.Empty<CreateOrUpdateMultiShopModel>();
    }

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
