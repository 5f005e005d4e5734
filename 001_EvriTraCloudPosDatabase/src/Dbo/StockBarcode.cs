using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("StockBarcode")]
public class StockBarcode
{
    /// <inheritdoc />
    public override string ToString()
    {
        // ShopID 0 marks the default shop price row; it is checked first so the shop name is not
        // read for it.
        if (ShopID == 0)
        {
            return $"[{this.Barcode}]  pk{this.PackSize}/Default Shop Price";
        }
        
        // When the Shop navigation is not loaded, the shop id stands in for its description.
        return $"[{this.Barcode}]  pk{this.PackSize}/{this.Shop?.Description ?? $"Shop {this.ShopID}"}";
    }

    public int StockBarcodeID { get; set; }

    public int StockID { get; set; }

    [Required]
    [StringLength(16)]
    public string Barcode { get; set; } = null!;

    /// <summary>
    /// Short holds whole pack sizes only; PacksizeNonInt carries fractional ones.
    /// </summary>
    public short PackSize { get; set; }

    [Column(TypeName = "money")]
    public decimal? PackPrice { get; set; }

    [Column(TypeName = "money")]
    public decimal? SalePrice { get; set; }

    [Column(TypeName = "money")]
    public decimal? BusinessPrice { get; set; }

    /// <summary>
    /// New Tail Labels
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? Price3 { get; set; }

    [Column(TypeName = "money")]
    public decimal? BusinessSalePrice { get; set; }

    public DateTime? SaleDateFrom { get; set; }

    public DateTime? SaleDateTo { get; set; }

    public DateTime? SaleBusinessDateFrom { get; set; }

    public DateTime? SaleBusinessDateTo { get; set; }

    /// <summary>
    /// Non-nullable; 0 is the default shop value tested in ToString, so no Shop row may exist for
    /// it.
    /// </summary>
    public int ShopID { get; set; }

    /// <summary>
    /// KG,L,,C,DZ,EA,GM,IN,LE,M,CS
    /// </summary>
    [StringLength(20)]
    public string? UnitDescriptor { get; set; }

    public int? SizeMatrixID { get; set; }

    public int? ColourMatrixID { get; set; }

    public int? StyleMatrixID { get; set; }

    /// <summary>
    /// Same 16-character limit as Barcode.
    /// </summary>
    [StringLength(16)]
    public string? PLU { get; set; }

    public bool? Inactive { get; set; }

    public Guid rowguid { get; set; }

    /// <summary>
    /// When the CLASSIC SIMS is installed and a swap barcode occurs upon the end of day refresh this field will be populated with the old barcodeused during posting
    /// </summary>
    [StringLength(16)]
    public string? OriginatingBarcode { get; set; }

    /// <summary>
    /// If this is set it will override the Pack Size as soon as posting
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? PacksizeNonInt { get; set; }

    // Navigation properties
    public virtual Stock? Stock { get; set; }

    public virtual Shop? Shop { get; set; }
}
