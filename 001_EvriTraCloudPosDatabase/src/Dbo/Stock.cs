using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

/// <summary>
/// Stock has no [Key] attribute; StockID becomes the key by Entity Framework Core naming
/// convention.
/// </summary>
[Table("Stock")]
public class Stock
{
    /// <summary>
    /// Gives the form "[Code] Description", e.g. code ABC123 with description Milk reads "[ABC123]
    /// Milk".
    /// </summary>
    public override string ToString()
    {
        return "[" + this.Code + "] " + Description;
    }

    public int StockID { get; set; }

    [Required]
    [StringLength(8)]
    public string Code { get; set; } = null!;

    [Required]
    [StringLength(40)]
    public string Description { get; set; } = null!;

    [StringLength(25)]
    public string? Author { get; set; }

    [StringLength(40)]
    public string? Notes { get; set; }

    public int FamilyClassID { get; set; }

    /// <summary>
    /// Short limits the reorder quantity to whole numbers up to 32767; ReOrderQtyNonInt stores
    /// fractional quantities.
    /// </summary>
    public short? ReOrderQty { get; set; }

    /// <summary>
    /// A float, unlike the decimal money columns, so tax rates carry binary rounding error, e.g.
    /// 0.1 is not exact.
    /// </summary>
    public float TaxRate { get; set; }

    [Column(TypeName = "money")]
    public decimal? AveragePrice { get; set; }

    [Column(TypeName = "money")]
    public decimal? RRP { get; set; }

    public DateTime? SaleDateFrom { get; set; }

    public DateTime? SaleDateTo { get; set; }

    [Column(TypeName = "money")]
    public decimal? SalePrice { get; set; }

    [Column(TypeName = "money")]
    public decimal? BusinessPrice { get; set; }

    public DateTime? SaleBusinessDateFrom { get; set; }

    public DateTime? SaleBusinessDateTo { get; set; }

    [Column(TypeName = "money")]
    public decimal? SaleBusinessPrice { get; set; }

    /// <summary>
    /// Y=Yes N=No
    /// </summary>
    [Required]
    [StringLength(1)]
    public string PrintLabels { get; set; } = null!;

    /// <summary>
    /// N:Normal, M:Matrix, L:Labour, P:Packing
    /// </summary>
    [Required]
    [StringLength(1)]
    public string StockType { get; set; } = null!;

    /// <summary>
    /// N=Normal O=Set Fields=Indicate which to use
    /// </summary>
    [StringLength(1)]
    public string? OrderMinMax { get; set; }

    /// <summary>
    /// If this is set then it allows the customer to get a discount Applied for this product. This is only used in the customer's discount screen to allow to not apply discounts to certain products.
    /// </summary>
    public bool Discountable { get; set; }

    /// <summary>
    /// A bonus third price that can be used and automatically kicks-in if the third price is not reset to a normal price - only recommended for Pssstt users for the Smart Pos users they should use online customer tier prices since they ostensibly have the same purpose.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? Price3 { get; set; }

    public int? ManufactureID { get; set; }

    [StringLength(15)]
    public string? ManufacturerProductCode { get; set; }

    [StringLength(40)]
    public string? AltDescription { get; set; }

    /// <summary>
    /// 0=NOT Dated   1=Normal Dated   2=EOD Dated
    /// </summary>
    public int? DatedIndicater { get; set; }

    [StringLength(15)]
    public string? PoisonRestrictionCode { get; set; }

    [StringLength(20)]
    public string? UnitDescriptor { get; set; }

    /// <summary>
    /// A = Australia ... N = New Zealand
    /// </summary>
    [StringLength(1)]
    public string? GSTCategory { get; set; }

    public bool? Inactive { get; set; }

    public Guid rowguid { get; set; }

    public int? FreightID { get; set; }

    public int? CustomDutyID { get; set; }

    [StringLength(10)]
    public string? RoundShortCode { get; set; }

    [Column(TypeName = "money")]
    public decimal? DefaultCommision { get; set; }

    [Column(TypeName = "money")]
    public decimal? DefaultFreight { get; set; }

    /// <summary>
    /// Special stocks like a tabacco brands that are marked for non-cheap labels.
    /// </summary>
    public bool? DeliveryLabel { get; set; }

    /// <summary>
    /// Allow discounts to apply for products that have price3 set
    /// </summary>
    public bool? DiscountPrice3 { get; set; }

    /// <summary>
    /// Use this to store how may items are in a pack or inner, when used within a label on the back of shelves.
    /// </summary>
    public int? QuantityInPack { get; set; }

    /// <summary>
    /// Special stocks like a tabacco brands that are marked for non-cheap labels for the sub products in a set.
    /// </summary>
    public bool? DeliveryLabelSub { get; set; }

    /// <summary>
    /// Stock items that cannot be returned instantly
    /// </summary>
    public bool? NoInstantReturn { get; set; }

    /// <summary>
    /// Stock items that cannot be returned outside instant period
    /// </summary>
    public bool? NoEarlyReturn { get; set; }

    /// <summary>
    /// Set to Y to stop on-hand Qty changed
    /// </summary>
    public bool? DontAdjustOnHand { get; set; }

    public int? SIN { get; set; }

    public bool? Serialised { get; set; }

    public DateTime? LastModifiedDT { get; set; }

    /// <summary>
    /// This describes a stock item in long verbose form for use in non eCommerce and eCommerce situations
    /// </summary>
    [StringLength(160)]
    public string? VerboseDescription { get; set; }

    /// <summary>
    /// This is a flag for for scale usage where the weight has to be introduced to the barcode
    /// </summary>
    public bool? Weighted { get; set; }

    /// <summary>
    /// This describes a stock item in an extra information verbose form for use in non eCommerce and eCommerce situations
    /// </summary>
    [StringLength(160)]
    public string? VerboseExtra { get; set; }

    [StringLength(1024)]
    public string? Ingredients { get; set; }

    [StringLength(10)]
    public string? ServePerPackage { get; set; }

    [StringLength(10)]
    public string? ServingSize { get; set; }

    [StringLength(10)]
    public string? PerUnit { get; set; }

    [StringLength(10)]
    public string? EnergyServe { get; set; }

    [StringLength(10)]
    public string? Energy100 { get; set; }

    [StringLength(10)]
    public string? ProteinServe { get; set; }

    [StringLength(10)]
    public string? Protein100 { get; set; }

    [StringLength(10)]
    public string? FatTotalServe { get; set; }

    [StringLength(10)]
    public string? FatTotal100 { get; set; }

    [StringLength(10)]
    public string? FatSatServe { get; set; }

    [StringLength(10)]
    public string? FatSat100 { get; set; }

    [StringLength(10)]
    public string? CarbsTotalServe { get; set; }

    [StringLength(10)]
    public string? CarbsTotal100 { get; set; }

    [StringLength(10)]
    public string? CarbsSugarServe { get; set; }

    [StringLength(10)]
    public string? CarbsSugar100 { get; set; }

    [StringLength(10)]
    public string? SodiumServe { get; set; }

    [StringLength(10)]
    public string? Sodium100 { get; set; }

    [StringLength(10)]
    public string? FibreServe { get; set; }

    [StringLength(10)]
    public string? Fibre100 { get; set; }

    public int? CookTime { get; set; }

    public bool? CookTimeXQty { get; set; }

    /// <summary>
    /// Stored as money, so fractional quantities keep at most four decimal places.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? ReOrderQtyNonInt { get; set; }

    /// <summary>
    /// ecommID field is a unique reference that comes from the ecommerce web container. It links the record to a cloud-based stock item for the purpose of quickly updating POS when a product is edited on the website.
    /// </summary>
    [StringLength(50)]
    public string? ecommID { get; set; }

    [Column(TypeName = "money")]
    public decimal? WET { get; set; }

    /// <summary>
    /// The navigation collections start as empty HashSets, so adding to a new Stock works without
    /// loading and never meets null.
    /// </summary>
    public virtual ICollection<StockBarcode> StockBarcodes { get; set; } = new HashSet<StockBarcode>();

    public virtual ICollection<StockSupplierCode> StockSupplierCodes { get; set; } = new HashSet<StockSupplierCode>();

    public virtual ICollection<MultiShop> MultiShops { get; set; } = new HashSet<MultiShop>();

    public virtual ICollection<StockCategory> StockCategories { get; set; } = new HashSet<StockCategory>();

    public virtual ICollection<StockCatalogue> StockCatalogues { get; set; } = new HashSet<StockCatalogue>();

    public virtual ICollection<StockTakeDetail> StockTakeDetails { get; set; } = new HashSet<StockTakeDetail>();
}
