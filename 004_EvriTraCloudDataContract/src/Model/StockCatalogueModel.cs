/*
 * Carries one stock item's catalogue listing as an immutable object: dimensions, pictures, online
 * flags and prices, supplier and variant links, three name/value attribute pairs and an image
 * list. The constructor copies each argument into a get-only property with no validation, so
 * nulls, empty strings and any numeric values pass through unchanged, and the object cannot change
 * after construction.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

public class StockCatalogueModel
{
    /// <summary>
    /// Arguments are positional and many share a type, so swapping neighbours such as widthMM and
    /// heightMM, or an attribute name with its value, still compiles; callers must follow this
    /// exact order.
    /// </summary>
    public StockCatalogueModel(int id, int stockId, int? stockBarcodeId, string? description, string? code, int? widthMM, int? heightMM, int? depthMM, int? weightG,
        string? picturePathFilename, string? fullDescription, bool? onlineEntry, bool? onlineActive, string? brand, decimal? onlinePrice, int? stockSupplierCodeId,
        decimal? handlingFee, bool? storePickup, decimal? freight, int? stockIdLink, string? masterName, bool? oosAvailable, string? catalogue_Listing_Type, string? picturePathFilename2,
        string? picturePathFilename3, string? picturePathFilename4, string? picturePathFilename5, int? parentVariantId, string? attribute1_Name, string? attribute1_Value, string? attribute2_Name,
        string? attribute2_Value, string? attribute3_Name, string? attribute3_Value, List<string> images)
    {
        Id                       = id;
        StockId                  = stockId;
        StockBarcodeId           = stockBarcodeId;
        Description              = description;
        Code                     = code;
        WidthMM                  = widthMM;
        HeightMM                 = heightMM;
        DepthMM                  = depthMM;
        WeightG                  = weightG;
        PicturePathFilename      = picturePathFilename;
        FullDescription          = fullDescription;
        OnlineEntry              = onlineEntry;
        OnlineActive             = onlineActive;
        Brand                    = brand;
        OnlinePrice              = onlinePrice;
        StockSupplierCodeId      = stockSupplierCodeId;
        HandlingFee              = handlingFee;
        StorePickup              = storePickup;
        Freight                  = freight;
        StockIdLink              = stockIdLink;
        MasterName               = masterName;
        OOSAvailable             = oosAvailable;
        Catalogue_Listing_Type   = catalogue_Listing_Type;
        PicturePathFilename2     = picturePathFilename2;
        PicturePathFilename3     = picturePathFilename3;
        PicturePathFilename4     = picturePathFilename4;
        PicturePathFilename5     = picturePathFilename5;
        ParentVariantId          = parentVariantId;
        Attribute1_Name          = attribute1_Name;
        Attribute1_Value         = attribute1_Value;
        Attribute2_Name          = attribute2_Name;
        Attribute2_Value         = attribute2_Value;
        Attribute3_Name          = attribute3_Name;
        Attribute3_Value         = attribute3_Value;
        // Stores the caller's list reference, not a copy, so later changes to that list show
        // through Images.
        Images                   = images;
    }

    /// <summary>
    /// Id and StockId are the only non-nullable members; every other value may be null to mean not
    /// set.
    /// </summary>
    public int      Id                     { get; }
    public int      StockId                { get; }
    public int?     StockBarcodeId         { get; }
    public string?  Description            { get; }
    public string?  Code                   { get; }
    public int?     WidthMM                { get; }
    public int?     HeightMM               { get; }
    public int?     DepthMM                { get; }
    public int?     WeightG                { get; }
    public string?  PicturePathFilename    { get; }
    public string?  FullDescription        { get; }
    public bool?    OnlineEntry            { get; }
    public bool?    OnlineActive           { get; }
    public string?  Brand                  { get; }
    public decimal? OnlinePrice            { get; }
    public int?     StockSupplierCodeId    { get; }
    public decimal? HandlingFee            { get; }
    public bool?    StorePickup            { get; }
    public decimal? Freight                { get; }
    /// <summary>
    /// StockIdLink and ParentVariantId are plain ids; nothing here resolves them or checks them
    /// against other stock.
    /// </summary>
    public int?     StockIdLink            { get; }
    public string?  MasterName             { get; }
    public bool?    OOSAvailable           { get; }
    public string?  Catalogue_Listing_Type { get; }
    /// <summary>
    /// PicturePathFilename through PicturePathFilename5 are separate scalar slots, independent of
    /// the Images list, and nothing here keeps them in step.
    /// </summary>
    public string?  PicturePathFilename2   { get; }
    public string?  PicturePathFilename3   { get; }
    public string?  PicturePathFilename4   { get; }
    public string?  PicturePathFilename5   { get; }
    public int?     ParentVariantId        { get; }
    /// <summary>
    /// Attributes come as three fixed name/value pairs, where the digit in each name ties a value
    /// to its name, so a pair must be read together.
    /// </summary>
    public string?  Attribute1_Name        { get; }
    public string?  Attribute1_Value       { get; }
    public string?  Attribute2_Name        { get; }
    public string?  Attribute2_Value       { get; }
    public string?  Attribute3_Name        { get; }
    public string?  Attribute3_Value       { get; }
    /// <summary>
    /// The property type permits null, so readers must allow for a missing list.
    /// </summary>
    public List<string>? Images { get; }
}
