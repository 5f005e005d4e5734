/*
 * Entity Framework maps Category rows. Each row links to one CategoryType and holds a set of
 * StockCategory links, and ToString gives a short bracketed label.
 */
namespace EvriTra.Cloud.Pos.Database.Dbo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Category")]
    public class Category
    {
        /// <summary>
        /// Starts StockCategories as an empty set, so a new Category can take links before any are
        /// loaded.
        /// </summary>
        public Category()
        {
            this.StockCategories = new HashSet<StockCategory>();
        }
    
        public int CategoryID { get; set; }
        public int CategoryTypeID { get; set; }
        [Required]
        [StringLength(2)]
        public string Code { get; set; }
        [Required]
        [StringLength(40)]
        public string Description { get; set; }
        public bool FieldProtection { get; set; }
        public bool InActive { get; set; }
        public System.Guid rowguid { get; set; }
        public Nullable<int> FamilyClassID { get; set; }
        [StringLength(8)]
        public string DisplayColour { get; set; }
        public Nullable<System.Guid> VIPCCatID { get; set; }
    
        public virtual CategoryType CategoryType { get; set; }
        public virtual ICollection<StockCategory> StockCategories { get; set; }

        /// <summary>
        /// Puts Code in brackets before Description: Code "AB" and Description "Books" give "[AB]
        /// Books", and a null Code gives "[] Books".
        /// </summary>
        public override string ToString() => "[" + this.Code + "] " + this.Description;

    }
}
