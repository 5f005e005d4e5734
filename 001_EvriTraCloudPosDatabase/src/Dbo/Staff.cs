using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

/// <summary>
/// Staff has no [Key] attribute; StaffID becomes the key by Entity Framework Core naming
/// convention.
/// </summary>
[Table("Staff")]
public class Staff
{
    public int StaffID { get; set; }

    [Required]
    [StringLength(2)]
    public string Code { get; set; } = null!;

    [Required]
    [StringLength(40)]
    public string Description { get; set; } = null!;

    [StringLength(40)]
    public string? Comments { get; set; }

    [StringLength(12)]
    public string? Telephone { get; set; }

    /// <summary>
    /// This is the maximum global security that this person can maintain the back office
    /// </summary>
    [Required]
    public short MaxSecurity { get; set; }

    /// <summary>
    /// Plain string column of at most eight characters; any stored form of the password has to fit
    /// that length.
    /// </summary>
    [StringLength(8)]
    public string? Password { get; set; }

    public short? PeriodMode { get; set; }

    public short? PeriodOffset { get; set; }

    public short? PeriodStartDay { get; set; }

    public short? PeriodStartMonth { get; set; }

    public short? BreakUpMode { get; set; }

    public short? FirstWeekMode { get; set; }

    public short? FirstDayOfWeek { get; set; }

    [StringLength(80)]
    public string? ListFont { get; set; }

    [StringLength(25)]
    public string? ListStyle { get; set; }

    [StringLength(3)]
    public string? ListSize { get; set; }

    public int? ReportRegKey32bit { get; set; }

    /// <summary>
    /// Non-nullable here, unlike the nullable Inactive flag on other entities, so it saves as false
    /// when unset.
    /// </summary>
    public bool Inactive { get; set; }

    /// <summary>
    /// This is the current draw password that has just been given
    /// </summary>
    [StringLength(8)]
    public string? DrawPassword { get; set; }

    [Required]
    public Guid rowguid { get; set; }

    /// <summary>
    /// This is the shop that this person normally logs into.
    /// </summary>
    public int? DefaultStaffShopID { get; set; }

    /// <summary>
    /// No column type given, so it maps to the provider's default decimal precision rather than
    /// money.
    /// </summary>
    public decimal? Rate { get; set; }

    [StringLength(40)]
    public string? EMail { get; set; }

    /// <summary>
    /// This is the new Draw password that will be the new updated one after being updated by itself with the Manager Code. When posted it will be copied to the DrawPassword.
    /// </summary>
    [StringLength(8)]
    public string? NewDrawPassword { get; set; }

    public decimal? RateSpecial1 { get; set; }

    public decimal? RateSpecial2 { get; set; }

    /// <summary>
    /// Awkward length field to store RFID Doorcard number e.g. 2710328
    /// </summary>
    [StringLength(20)]
    public string? RFIDTag { get; set; }

    /// <summary>
    /// For storing character for auto attendance e.g. A for arrive.
    /// </summary>
    [StringLength(20)]
    public string? AutoAttend { get; set; }

    public decimal? RateSpecial3 { get; set; }

    /// <summary>
    /// Up to 1024 characters of text.
    /// </summary>
    [StringLength(1024)]
    public string? SecurityMask { get; set; }
}
