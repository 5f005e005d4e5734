/*
 * Maps a row of the MultiShop table: one stock item's settings in one shop, tied to both only
 * through the ShopID and StockID values, covering on-hand and order levels, holding days, costs
 * and label options. Several counts appear twice, once as a nullable int and once as a NonInt
 * money column. The two copies are separate fields, and this class does not keep them in step.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo
{
    [Table("MultiShop")]
    public class MultiShop
    {
        public int MultiShopID { get; set; }
        public int ShopID { get; set; }
        public int StockID { get; set; }
        public int? OnHand { get; set; }
        public int? Minimum { get; set; }
        public int? Maximum { get; set; }
        public int? Focus { get; set; }
        public int? OnOrder { get; set; }
        public int? StockBarcodeID { get; set; }

        public Guid rowguid { get; set; }

        [StringLength(10)]
        public string Location { get; set; }

        public int? MinimumDaysHolding { get; set; }
        public int? MaximumDaysHolding { get; set; }
        public bool? Inactive { get; set; }

        [Column(TypeName = "money")]
        public decimal? AveragePrice { get; set; }

        [StringLength(1)]
        public string OrderingMethod { get; set; }

        [Column(TypeName = "money")]
        public decimal? InstoreCost { get; set; }

        [StringLength(1)]
        public string PrintLabels { get; set; }

        public bool? Discountable { get; set; }
        public int? NotStocked { get; set; }

        [StringLength(255)]
        public string QRDetail { get; set; }

        public bool? SecurityLabel { get; set; }
        public int? StoreroomComponent { get; set; }

        /// <summary>
        /// The NonInt columns use money and keep up to four decimal places, so a minimum of 1.5 can
        /// be held here but not in the int Minimum.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? MinimumNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? MaximumNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? StoreroomComponentNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? FocusNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? OnOrderNonInt { get; set; }
    }
}
