/*
 * Maps one line of a purchase order; it belongs to a header through PurchaseOrderHeaderID and
 * records the stock item, quantities, costs, bonuses and tax for that line. Quantity and bonus
 * counts appear both as nullable int and as a NonInt money column. The pairs are independent
 * fields, so code reading a quantity must know which copy holds it.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema; // Required for [Column] and [Table]

namespace EvriTra.Cloud.Pos.Database.Dbo
{
    [Table("PurchaseOrderDetail")]
    public class PurchaseOrderDetail
    {
        /// <summary>
        /// The key is marked explicitly with a fully qualified attribute, so the mapping does not
        /// depend on the property name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int PurchaseOrderDetailID { get; set; }

        /// <summary>
        /// PurchaseOrderHeaderID is non-nullable, so every line carries a header value, while
        /// StockID is nullable and a line can exist without a stock item.
        /// </summary>
        public int PurchaseOrderHeaderID { get; set; }
        public int? StockID { get; set; }
        public int? AveSales { get; set; }
        public int? FrozenOnHand { get; set; }
        public int? QtyNormal { get; set; }
        public int? QtyOriginal { get; set; }
        public int? QtyBackOrder { get; set; }

        [Column(TypeName = "money")]
        public decimal? NettInStoreCost { get; set; }

        [Column(TypeName = "money")]
        public decimal? Discount { get; set; }

        [Column(TypeName = "money")]
        public decimal? WsalePrice { get; set; }

        [Column(TypeName = "money")]
        public decimal? SettlementCost { get; set; }

        [Column(TypeName = "money")]
        public decimal? SuggestedRetail1 { get; set; }

        [Column(TypeName = "money")]
        public decimal? SuggestedRetail2 { get; set; }

        [Column(TypeName = "money")]
        public decimal? SuggestedRetail3 { get; set; }

        public DateTime? SupplierExpectedDT { get; set; }
        public int? NonSupplyReasonCodeID { get; set; }
        public int? SupplyingWarehouse { get; set; }

        [StringLength(15)]
        public string AltSupplierCode { get; set; }

        [Column(TypeName = "money")]
        public decimal? Rebate { get; set; }

        public int? BonusCompany { get; set; }
        public int? BonusRep { get; set; }
        public int? StockSupplierCodeID { get; set; }
        /// <summary>
        /// GSTRate is a double, binary floating point rather than the money type used for prices,
        /// so a rate such as 0.1 is not held exactly.
        /// </summary>
        public double? GSTRate { get; set; }

        [Column(TypeName = "money")]
        public decimal? UserRetailPrice { get; set; }

        public int? ItemState { get; set; }
        public Guid rowguid { get; set; }
        /// <summary>
        /// Non-nullable, so a new line holds 0 here unless it is set.
        /// </summary>
        public int StockAction { get; set; }

        [Column(TypeName = "money")]
        public decimal? CompBonusPer { get; set; }

        [Column(TypeName = "money")]
        public decimal? RepBonusPer { get; set; }

        [Column(TypeName = "money")]
        public decimal? BonusCompanyNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? BonusRepNonInt { get; set; }

        [StringLength(15)]
        public string ToteNumber { get; set; }

        [StringLength(1)]
        public string GSTCategory { get; set; }

        public int? DefaultArrivalSize { get; set; }

        [StringLength(5)]
        public string SequenceNumber { get; set; }

        public int? StockBarCodeID { get; set; }

        [StringLength(40)]
        public string OrderNote { get; set; }

        public int? CustomerTransactionDetailID { get; set; }

        // Additional Fields
        [Column(TypeName = "money")]
        public decimal? QtyNormalNonInt { get; set; }

        /// <summary>
        /// These NonInt columns hold money-typed copies of QtyNormal, QtyOriginal, QtyBackOrder,
        /// DefaultArrivalSize, AveSales and FrozenOnHand with four decimal places, so fractional
        /// quantities fit here but not in the int fields.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? QtyOriginalNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? QtyBackOrderNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? DefaultArrivalSizeNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? AveSalesNonInt { get; set; }

        [Column(TypeName = "money")]
        public decimal? FrozenOnHandNonInt { get; set; }
    }
}
