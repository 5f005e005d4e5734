using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

/// <summary>
/// Shop has no [Key] attribute; ShopID becomes the key by Entity Framework Core naming convention.
/// </summary>
[Table("Shop")]
public class Shop
{
    /// <summary>
    /// StockBarcode.ToString treats ShopID 0 as the default shop price row.
    /// </summary>
    public int ShopID { get; set; }

    [Required]
    [StringLength(50)]
    public string Description { get; set; } = null!;

    [StringLength(255)]
    public string? DeliveryAddress { get; set; }

    [StringLength(255)]
    public string? PostalAddress { get; set; }

    [StringLength(30)]
    public string? Phone { get; set; }

    [StringLength(30)]
    public string? Fax { get; set; }

    [StringLength(200)]
    public string? Email { get; set; }

    public int? DefaultCompanyID { get; set; }

    public int? CustomerID { get; set; }

    [StringLength(255)]
    public string? ReceiptMessage { get; set; }

    public int? WarehouseID { get; set; }

    public Guid rowguid { get; set; }

    public int? PatchRegisterMachineID { get; set; }

    [StringLength(255)]
    public string? PatchServerName { get; set; }

    [StringLength(6)]
    public string? Code { get; set; }

    public bool? Inactive { get; set; }

    /// <summary>
    /// The new system default. If true then the back system will only allow changes to be made to the shop that they are logged into. The normal default is true (ie. old behaviour)
    /// </summary>
    public bool? ChangeOtherShopPrices { get; set; }

    /// <summary>
    /// Please leave blank if you don't want to use the 4 digit barcode system
    /// </summary>
    public int? HouseBarCode { get; set; }

    /// <summary>
    /// Please leave blank if you don't want to use the 3 digit barcode system (HouseBarCode must be set for this to work)
    /// </summary>
    public int? HouseBarCode299 { get; set; }

    /// <summary>
    /// Time period shop allow customers to return goods instantly for full refund. The time period is in day latest like: 14d. d means day and w mean week.
    /// </summary>
    [StringLength(10)]
    public string? InstantReturnPeriod { get; set; }

    /// <summary>
    /// Used for Online Orders API - pull new orders
    /// </summary>
    [StringLength(5)]
    public string? APIOrderNumber { get; set; }

    public int? DefaultDeliveryRoundID { get; set; }

    public int? DefaultDeliveryChargeID { get; set; }

    [StringLength(60)]
    public string? DiscountLevelMessages { get; set; }

    /// <summary>
    /// Held as text up to 1362 characters rather than binary, so any image data must be encoded to
    /// fit that length.
    /// </summary>
    [StringLength(1362)]
    public string? PictureByteArray { get; set; }

    /// <summary>
    /// Same 10-character limit as InstantReturnPeriod, so the same period text format fits here.
    /// </summary>
    [StringLength(10)]
    public string? InstantReturnPeriod2 { get; set; }

    public bool? LimitTransactions { get; set; }

    public bool? HeadOffice { get; set; }

    public bool? Filtered { get; set; }

    /// <summary>
    /// Shop description to print on non-tax receipt
    /// </summary>
    [StringLength(50)]
    public string? ReceiptDescription { get; set; }

    public bool? RegisterFiltering { get; set; }

    public bool? ScriptFiltering { get; set; }

    public bool? PersistFiltering { get; set; }

    public bool? SummaryFiltering { get; set; }

    public bool? ArchiveFiltering { get; set; }

    public bool? StockTakeFiltering { get; set; }

    public virtual ICollection<StockBarcode> StockBarcodes { get; set; } = new HashSet<StockBarcode>();
}
