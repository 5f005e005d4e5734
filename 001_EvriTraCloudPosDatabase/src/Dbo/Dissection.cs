/*
 * Maps a row of the Dissection table, a category identified by a two-character code that carries
 * discount levels, surcharge flags and ledger account codes, and gives it a display label built
 * from its code and description.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo
{
    [Table("Dissection")]
    public class Dissection
    {
        public int DissectionID { get; set; }

        /// <summary>
        /// Code must be one or two characters with at least one non-blank, and with the required
        /// Description it forms the ToString label.
        /// </summary>
        [Required]
        [StringLength(2)]
        public string Code { get; set; }

        [Required]
        [StringLength(40)]
        public string Description { get; set; }

        public bool Inactive { get; set; }
        public bool NonProfit { get; set; }

        /// <summary>
        /// DiscLevel0 to DiscLevel3 are four separate nullable money columns, so a level with no
        /// value is null rather than zero.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? DiscLevel0 { get; set; }

        [Column(TypeName = "money")]
        public decimal? DiscLevel1 { get; set; }

        [Column(TypeName = "money")]
        public decimal? DiscLevel2 { get; set; }

        [Column(TypeName = "money")]
        public decimal? DiscLevel3 { get; set; }

        public Guid rowguid { get; set; }

        [Column(TypeName = "money")]
        public decimal? VIPNormalDiscount { get; set; }

        [Column(TypeName = "money")]
        public decimal? VIPBusinessDiscount { get; set; }

        public bool? DescriptionOverride { get; set; }
        /// <summary>
        /// One nullable flag per tender kind; null is neither true nor false, so a plain if needs
        /// GetValueOrDefault or a comparison with true.
        /// </summary>
        public bool? Surcharge_Card { get; set; }
        public bool? Surcharge_EFTPOS { get; set; }
        public bool? Surcharge_Cheque { get; set; }
        public Guid? BATDepartmentID { get; set; }
        public bool? AlwaysPrintReceipt { get; set; }
        public bool? IsDispensary { get; set; }
        public int? CompanyID { get; set; }
        public bool? ExcludeDispEOD { get; set; }

        [StringLength(20)]
        public string DebitAccount { get; set; }

        [StringLength(20)]
        public string CreditAccount { get; set; }

        [StringLength(30)]
        public string GroupKey { get; set; }

        [Column(TypeName = "money")]
        public decimal? Budget { get; set; }

        public bool? ExcAutoDiscount { get; set; }

        [StringLength(20)]
        public string CostOfSalesAccount { get; set; }

        public bool? IgnoreFromValuation { get; set; }

        /// <summary>
        /// The image column type maps the byte array to SQL Server's legacy binary image type; null
        /// means no picture is stored.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] OnlineImage { get; set; }

        public bool? DisplayOnline { get; set; }

        [StringLength(50)]
        public string ecommID { get; set; }

        /// <summary>
        /// Builds the label by concatenation, so Code "01" and Description "Cards" give "[01]
        /// Cards"; a null part concatenates as empty text, so a null Code gives "[] Cards" rather
        /// than throwing.
        /// </summary>
        public override string ToString()
        {
            return "[" + Code + "] " + Description;
        }
    }
}
