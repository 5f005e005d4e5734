/*
 * Entity Framework maps CategoryType rows, each grouping many Category rows through Categories,
 * which the constructor starts empty so callers can add to it at once.
 */
namespace EvriTra.Cloud.Pos.Database.Dbo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("CategoryType")]
    public class CategoryType
    {
        public CategoryType()
        {
            this.Categories = new HashSet<Category>();
        }
    
        public int CategoryTypeID { get; set; }
        [Required]
        [StringLength(20)]
        public string CategoryDescription { get; set; }
        public System.Guid rowguid { get; set; }
    
        public virtual ICollection<Category> Categories { get; set; }
    }
}
