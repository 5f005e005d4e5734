/*
 * Maps a row of the FamilyClass table, which points at a dissection through DissectionID and holds
 * margin, tax, mark-up and points settings, and labels itself by its class code when one is set,
 * otherwise by its family code.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo
{
    [Table("FamilyClass")]
    public class FamilyClass
    {
        public int FamilyClassID { get; set; }

        [Required]
        [StringLength(4)]
        public string FamilyCode { get; set; }

        [StringLength(2)]
        public string ClassCode { get; set; }

        [StringLength(40)]
        public string Description { get; set; }

        /// <summary>
        /// Margin, StandardTaxRate, DefaultMarkUp and VIPPointsPerDollar are float, so a value such
        /// as 0.1 is not held exactly; round before comparing or showing.
        /// </summary>
        public float? Margin { get; set; }
        public float? StandardTaxRate { get; set; }
        public int DissectionID { get; set; }
        public int? PocketAllocation { get; set; }
        public float VIPPointsPerDollar { get; set; }
        public float? DefaultMarkUp { get; set; }
        public bool InActive { get; set; }
        public Guid rowguid { get; set; }

        [StringLength(4)]
        public string ExClass { get; set; }

        [Column(TypeName = "image")]
        public byte[] OnlineImage { get; set; }

        public bool? DisplayOnline { get; set; }

        [StringLength(50)]
        public string ecommID { get; set; }

        public override string ToString()
        {
            // With ClassCode "01" the label is "[01] " plus Description; with ClassCode null it
            // falls back to FamilyCode, so "AB" gives "[AB] " plus Description.
            if (ClassCode != null && ClassCode.Length > 0)
                return "[" + ClassCode + "] " + Description;
            else
                return "[" + FamilyCode + "] " + Description;
        }
    }
}
