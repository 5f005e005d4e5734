/*
 * Entity Framework maps a Company row of name, address, contact and billing fields with no
 * navigation links. Only Name is required, and each StringLength caps the length of its text.
 */
namespace EvriTra.Cloud.Pos.Database.Dbo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Company")]
    public class Company
    {
        public int CompanyID { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Each address line is optional and capped at 50 characters, the same limit as Name.
        /// </summary>
        [StringLength(50)]
        public string Address_1 { get; set; }
        [StringLength(50)]
        public string Address_2 { get; set; }
        [StringLength(50)]
        public string Address_3 { get; set; }
        [StringLength(20)]
        public string ABN { get; set; }
        [StringLength(30)]
        public string Telephone { get; set; }
        [StringLength(30)]
        public string Facsimilie { get; set; }
        public bool AutoInvoice { get; set; }
        public System.Guid rowguid { get; set; }
        [StringLength(10)]
        public string BillerID { get; set; }
    }
}
