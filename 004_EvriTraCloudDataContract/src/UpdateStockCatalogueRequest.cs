/*
 * Get-only request that carries every editable field of one stock catalogue entry in a shop. That
 * includes dimensions, descriptions, online listing flags and prices, up to five picture paths,
 * link and variant ids, and three name/value attribute pairs. The constructor takes thirty-five
 * positional parameters, with shopId second, and each property is set from the parameter of the
 * matching name. Many of those parameters are strings, so two swapped arguments still compile, and
 * the order must be kept exact.
 */
using FluentValidation;
using Newtonsoft.Json;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// The rules for these values live in UpdateStockCatalogueRequestValidator, the class this
/// attribute names.
/// </summary>
[Validator(typeof(UpdateStockCatalogueRequestValidator))]
public class UpdateStockCatalogueRequest(int id,
    int shopId,
    int stockId,
    int? stockBarcodeId,
    string description,
    string code,
    int? widthMM,
    int? heightMM,
    int? depthMM,
    int? weightG,
    string picturePathFilename,
    string fullDescription,
    bool? onlineEntry,
    bool? onlineActive,
    string brand,
    decimal? onlinePrice,
    int? stockSupplierCodeId,
    decimal? handlingFee,
    bool? storePickup,
    decimal? freight,
    int? stockIdLink,
    string masterName,
    bool? oosAvailable,
    string catalogue_Listing_Type,
    string picturePathFilename2,
    string picturePathFilename3,
    string picturePathFilename4,
    string picturePathFilename5,
    int? parentVariantId,
    string attribute1_Name,
    string attribute1_Value,
    string attribute2_Name,
    string attribute2_Value,
    string attribute3_Name,
    string attribute3_Value) : BaseSingleShopRequest(shopId)
{
    public int Id { get; } = id;

    public int StockId { get; } = stockId;

    public int? StockBarcodeId { get; } = stockBarcodeId;

    public string Description { get; } = description;

    public string Code { get; } = code;

    /// <summary>
    /// The unit is in each name's suffix. All four sizes are nullable, so an unknown measure stays
    /// null rather than 0.
    /// </summary>
    public int? WidthMM { get; } = widthMM;

    public int? HeightMM { get; } = heightMM;

    public int? DepthMM { get; } = depthMM;

    public int? WeightG { get; } = weightG;

    /// <summary>
    /// This is the first of five picture paths; the numbered paths 2 to 5 follow further down.
    /// </summary>
    public string PicturePathFilename { get; } = picturePathFilename;

    public string FullDescription { get; } = fullDescription;

    /// <summary>
    /// These flags are bool?, so null means unset, which is distinct from false.
    /// </summary>
    public bool? OnlineEntry { get; } = onlineEntry;

    public bool? OnlineActive { get; } = onlineActive;

    public string Brand { get; } = brand;

    /// <summary>
    /// The money fields are decimal?, so each one can be left unset instead of being sent as zero.
    /// </summary>
    public decimal? OnlinePrice { get; } = onlinePrice;

    public int? StockSupplierCodeId { get; } = stockSupplierCodeId;

    public decimal? HandlingFee { get; } = handlingFee;

    public bool? StorePickup { get; } = storePickup;

    public decimal? Freight { get; } = freight;

    public int? StockIdLink { get; } = stockIdLink;

    public string MasterName { get; } = masterName;

    public bool? OOSAvailable { get; } = oosAvailable;

    /// <summary>
    /// Serializers that map by property name, such as Newtonsoft.Json by default, would treat a
    /// renamed underscored property as a different field.
    /// </summary>
    public string Catalogue_Listing_Type { get; } = catalogue_Listing_Type;

    public string PicturePathFilename2 { get; } = picturePathFilename2;

    public string PicturePathFilename3 { get; } = picturePathFilename3;

    public string PicturePathFilename4 { get; } = picturePathFilename4;

    public string PicturePathFilename5 { get; } = picturePathFilename5;

    public int? ParentVariantId { get; } = parentVariantId;

    /// <summary>
    /// These are three fixed name/value pairs rather than a collection. Adding a fourth means a new
    /// pair of constructor parameters and two more properties.
    /// </summary>
    public string Attribute1_Name { get; } = attribute1_Name;
    public string Attribute1_Value { get; } = attribute1_Value;

    public string Attribute2_Name { get; } = attribute2_Name;
    public string Attribute2_Value { get; } = attribute2_Value;

    public string Attribute3_Name { get; } = attribute3_Name;
    public string Attribute3_Value { get; } = attribute3_Value;
}
