/*
 * Maps the RegisterStation table for Entity Framework Core, giving each station a key, a short
 * code, a description and a shop id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("RegisterStation")]
public class RegisterStation
{
    [Key]
    public int RegisterStationID { get; set; }

    [StringLength(3)]
    public string? Code { get; set; }

    [StringLength(40)]
    public string? Description { get; set; }

    /// <summary>
    /// Not nullable, so every station row must carry a shop id.
    /// </summary>
    public int ShopID { get; set; }

    public Guid rowguid { get; set; }
}
