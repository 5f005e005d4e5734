/*
 * Maps a row of the PayType table: a described payment type with an inactive flag, a
 * receipt-forcing flag and optional surcharge settings.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo
{
    [Table("PayType")]
    public class PayType
    {
        public int PayTypeID { get; set; }

        [Required]
        [StringLength(40)]
        public string Description { get; set; }

        public short? Specialuse { get; set; }
        public bool Inactive { get; set; }
        public Guid rowguid { get; set; }
        public bool? ForceReceipt { get; set; }
        public int? SurchargeState { get; set; }
        /// <summary>
        /// Surcharge and SurchargeMax carry no money column type, unlike the money fields
        /// elsewhere, so their precision follows the mapping's default for decimal.
        /// </summary>
        public decimal? Surcharge { get; set; }
        public decimal? SurchargeMax { get; set; }
    }
}
