using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("RegisterMachine")]
public class RegisterMachine
{
    /// <summary>
    /// Primary key of the register machine.
    /// </summary>
    [Key]
    public int RegisterMachineID { get; set; }

    /// <summary>
    /// Non-nullable link to RegisterStation, so every machine belongs to a station.
    /// </summary>
    public int RegisterStationID { get; set; }

    [StringLength(40)]
    public string? Description { get; set; }

    /// <summary>
    /// Stored as a 16-bit short, so the value must stay within -32768 to 32767.
    /// </summary>
    public short MaxSecurity { get; set; }

    /// <summary>
    /// Held as a signed 32-bit int; values above 2147483647 wrap to negatives.
    /// </summary>
    public int RegKey32bit { get; set; }

    /// <summary>
    /// StaffID linked to Draw1 in the cash defs
    /// </summary>
    public int? Draw1_StaffID { get; set; }

    /// <summary>
    /// StaffID linked to Draw2 in the cash defs
    /// </summary>
    public int? Draw2_StaffID { get; set; }

    public Guid rowguid { get; set; }

    /// <summary>
    /// If True, then this register will not be able to be chosen to use, for tills you would like to not to select
    /// </summary>
    public bool? NotUsedAsReg { get; set; }
}
