using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

/// <summary>
/// Raises PropertyChanged for binding, but the shown auto-properties never raise it, so subscribers
/// get no notices from setters.
/// </summary>
[Table("StockCatalogue")]
public class StockCatalogue : INotifyPropertyChanged
{
    /// <summary>
    /// No member shown ever invokes this event.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    public int StockCatalogueID { get; set; }

    public int StockID { get; set; }

    /// <summary>
    /// Nullable link to a StockBarcode; no navigation property is declared for it.
    /// </summary>
    public int? StockBarcodeId { get; set; }

    [StringLength(100)]
    public string? Description { get; set; }

    /// <summary>
    /// Leave this code out and it will defer to normal stock barcode search, include this code in and it will override all barcodes in stock barcode for this item
    /// </summary>
    [StringLength(50)]
    public string? CatalogueCode { get; set; }

    /// <summary>
    /// Dimensions are whole millimetres, so sizes below 1 mm round away.
    /// </summary>
    public int? Width_mm { get; set; }

    public int? Height_mm { get; set; }

    public int? Depth_mm { get; set; }

    /// <summary>
    /// Individually packed Weight in Grams - if packed in inner, then do not count inner weight
    /// </summary>
    public int? Weight_g { get; set; }

    /// <summary>
    /// For storing the path and filename of where the graphic shot is that is used for the online catalogue
    /// </summary>
    [StringLength(800)]
    public string? PicturePathFilename { get; set; }

    /// <summary>
    /// For storing the path and filename of where the graphic shot is that is used for the online catalogue for the 2nd picture.
    /// </summary>
    [StringLength(256)]
    public string? PicturePathFilename2 { get; set; }

    /// <summary>
    /// For storing the path and filename of where the graphic shot is that is used for the online catalogue for the 3rd picture.
    /// </summary>
    [StringLength(256)]
    public string? PicturePathFilename3 { get; set; }

    /// <summary>
    /// For storing the path and filename of where the graphic shot is that is used for the online catalogue for the 4th picture.
    /// </summary>
    [StringLength(256)]
    public string? PicturePathFilename4 { get; set; }

    /// <summary>
    /// For storing the path and filename of where the graphic shot is that is used for the online catalogue for the 5th picture.
    /// </summary>
    [StringLength(256)]
    public string? PicturePathFilename5 { get; set; }

    /// <summary>
    /// 4000 characters fits the largest non-max nvarchar length in SQL Server.
    /// </summary>
    [StringLength(4000)]
    public string? FullDescription { get; set; }

    /// <summary>
    /// -- If this field is checked then the image for that file will be stored in the database rather than stored as an image file on the system  The server will also have to have a feed to the online catalogue database to obtain this image instead of checked for it's existance itself.
    /// </summary>
    public bool StorePictureInDB { get; set; }

    /// <summary>
    /// store the image of the Catalogue data. If the Flag StorePictureInDB is true.
    /// </summary>
    [Column(TypeName = "image")]
    public byte[]? Picture { get; set; }

    /// <summary>
    /// Use this field to write human readable words for how you must legally ship this item for what ever reason
    /// </summary>
    [StringLength(100)]
    public string? PostageHazardNote { get; set; }

    /// <summary>
    /// Shipping flags are non-nullable and save as false when unset.
    /// </summary>
    public bool Fragile { get; set; }

    public bool Refridgerated { get; set; }

    public bool Perishable { get; set; }

    public bool HeavyWarning { get; set; }

    public bool Secure { get; set; }

    /// <summary>
    /// Set this field to true if the stock item has been populated enough to be exported to the online product catalogue
    /// </summary>
    public bool CompleteToExport { get; set; }

    public bool Inactive { get; set; }

    public Guid rowguid { get; set; }

    public bool? OnlineEntry { get; set; }

    public bool? OnlineActive { get; set; }

    [StringLength(40)]
    public string? Brand { get; set; }

    /// <summary>
    /// This is the Price used to populate the product in comPOSer (If zero - uses price of retail or business price of first stockbarcode)
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? OnlinePrice { get; set; }

    public int? StockSupplierCodeID { get; set; }

    /// <summary>
    /// Handling fee based on suppliers needs
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? HandlingFee { get; set; }

    public bool? StorePickup { get; set; }

    /// <summary>
    /// Free freight amount on POS and Ecommerce
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? Freight { get; set; }

    /// <summary>
    /// Plain int with no navigation, so no foreign key to Stock is set up by convention.
    /// </summary>
    public int? StockIDLink { get; set; }

    [StringLength(100)]
    public string? MasterName { get; set; }

    public bool? OOSAvailable { get; set; }

    /// <summary>
    /// Master, Set, Variant
    /// </summary>
    [StringLength(15)]
    public string? Catalogue_listing_Type { get; set; }

    public int? ParentVariantID { get; set; }

    /// <summary>
    /// Names and values go in pairs; each is capped at 40 characters.
    /// </summary>
    [StringLength(40)]
    public string? Attribute1_Name { get; set; }

    [StringLength(40)]
    public string? Attribute1_Value { get; set; }

    [StringLength(40)]
    public string? Attribute2_Name { get; set; }

    [StringLength(40)]
    public string? Attribute2_Value { get; set; }

    [StringLength(40)]
    public string? Attribute3_Name { get; set; }

    [StringLength(40)]
    public string? Attribute3_Value { get; set; }

    // Navigation properties
    public virtual Stock? Stock { get; set; }
}
