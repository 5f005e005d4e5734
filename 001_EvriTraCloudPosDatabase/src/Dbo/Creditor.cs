/*
 * Entity Framework maps a Creditor row, keyed by CreditorID and tied to a company by CompanyID. It
 * holds contact, address, purchasing, returns, EDI, pricing and warehouse settings, and links to
 * StockSupplierCode rows. Most flags and amounts are nullable, so a missing value must be told
 * apart from false or zero. IsActive and ToString derive a status and a display label from the
 * stored columns.
 */
namespace EvriTra.Cloud.Pos.Database.Dbo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("Creditor")]
    public class Creditor
    {
        /// <summary>
        /// CreditorID identifies the row, and CompanyID holds a company key, though this class
        /// declares no Company navigation property.
        /// </summary>
        public int CreditorID { get; set; }
        public int CompanyID { get; set; }
        /// <summary>
        /// Code is required and at most four characters long, and ToString shows it in brackets
        /// only when Name is also non-empty.
        /// </summary>
        [Required]
        [StringLength(4)]
        public string Code { get; set; }
        [Required]
        [StringLength(40)]
        public string Name { get; set; }
        [StringLength(40)]
        public string ContactTechnical { get; set; }
        [StringLength(40)]
        public string ContactAccountant { get; set; }
        [StringLength(40)]
        public string Address_1 { get; set; }
        [StringLength(40)]
        public string Address_2 { get; set; }
        [StringLength(40)]
        public string Address_3 { get; set; }
        [StringLength(200)]
        public string PostalAddress { get; set; }
        [StringLength(30)]
        public string Telephone { get; set; }
        [StringLength(30)]
        public string Fax { get; set; }
        [StringLength(40)]
        public string Email { get; set; }
        [StringLength(200)]
        public string WebSite { get; set; }
        /// <summary>
        /// Term is a required single-character code; this class checks neither its values nor those
        /// of the other StringLength(1) fields.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string Term { get; set; }
        [StringLength(15)]
        public string PurchaseAccountNo { get; set; }
        /// <summary>
        /// The money column type stores MinPurchase as a SQL Server money value, and null means no
        /// minimum is recorded.
        /// </summary>
        [Column(TypeName = "money")]
        public Nullable<decimal> MinPurchase { get; set; }
        /// <summary>
        /// SettlementDiscount and SettlementDays are nullable, so a missing setting reads as null,
        /// not as zero.
        /// </summary>
        public Nullable<float> SettlementDiscount { get; set; }
        public Nullable<short> SettlementDays { get; set; }
        [StringLength(25)]
        public string Description { get; set; }
        /// <summary>
        /// FamilyClassID is a non-nullable int here, unlike the nullable one on Category, so every
        /// creditor row carries a value.
        /// </summary>
        public int FamilyClassID { get; set; }
        [StringLength(1)]
        public string StockType { get; set; }
        public Nullable<short> LeadTime { get; set; }
        public bool SubAgentItemiseStatement { get; set; }
        public bool HoldForPayment { get; set; }
        public bool ReturnsFormCreditAuto { get; set; }
        [StringLength(1)]
        public string ReturnFrequency { get; set; }
        [StringLength(1)]
        public string ReturnStyle { get; set; }
        public bool PurchaseInSupplierOrders { get; set; }
        public bool PurchaseShowPrices { get; set; }
        /// <summary>
        /// PurchaseCycle and LabelsType are required single characters, so validation fails if
        /// either is null.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string PurchaseCycle { get; set; }
        public bool PurchaseBreakupPackets { get; set; }
        [Required]
        [StringLength(1)]
        public string LabelsType { get; set; }
        public Nullable<bool> AutoOrders { get; set; }
        public Nullable<bool> AutoCalculator { get; set; }
        [StringLength(1)]
        public string ReturnInterval { get; set; }
        [StringLength(20)]
        public string ABN { get; set; }
        public bool PriceGSTInc { get; set; }
        [StringLength(15)]
        public string SupplierCodeSubset { get; set; }
        [StringLength(20)]
        public string EDI_Account { get; set; }
        [StringLength(20)]
        public string EDI_Password { get; set; }
        [StringLength(15)]
        public string EDI_PricingCode { get; set; }
        [StringLength(20)]
        public string SuggestedRetail1_Description { get; set; }
        [StringLength(20)]
        public string SuggestedRetail2_Description { get; set; }
        [StringLength(20)]
        public string SuggestedRetail3_Description { get; set; }
        [StringLength(15)]
        public string OrderType { get; set; }
        /// <summary>
        /// There are five fixed warehouse slots, each pairing a code of up to 15 characters with a
        /// description of up to 40, and unused slots can stay null.
        /// </summary>
        [StringLength(15)]
        public string Warehouse1_Code { get; set; }
        [StringLength(40)]
        public string Warehouse1_Description { get; set; }
        [StringLength(15)]
        public string Warehouse2_Code { get; set; }
        [StringLength(40)]
        public string Warehouse2_Description { get; set; }
        [StringLength(15)]
        public string Warehouse3_Code { get; set; }
        [StringLength(40)]
        public string Warehouse3_Description { get; set; }
        [StringLength(15)]
        public string Warehouse4_Code { get; set; }
        [StringLength(40)]
        public string Warehouse4_Description { get; set; }
        [StringLength(15)]
        public string Warehouse5_Code { get; set; }
        [StringLength(40)]
        public string Warehouse5_Description { get; set; }
        /// <summary>
        /// Inactive is a nullable int rather than a bool, and IsActive interprets it.
        /// </summary>
        public Nullable<int> Inactive { get; set; }
        public System.Guid rowguid { get; set; }
        [StringLength(1)]
        public string ReturnFormStyle { get; set; }
        public Nullable<bool> InstoreAsSettlement { get; set; }
        public Nullable<bool> InstoreAsWholeSale { get; set; }
        public Nullable<bool> BackOrder { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> RRPDiscount { get; set; }
        public Nullable<int> BookReturnPeriod { get; set; }
        [StringLength(1000)]
        public string Notes { get; set; }
        public Nullable<bool> EnforceExtra { get; set; }
        public Nullable<bool> OverrideStockDesc { get; set; }
        public Nullable<bool> OverrideFamClass { get; set; }
        public Nullable<bool> UseMarkup { get; set; }
        [Column(TypeName = "money")]
        public Nullable<decimal> DefaultMarginMarkup { get; set; }
        public Nullable<bool> PricingOption { get; set; }
        public Nullable<bool> SerialStock { get; set; }
        public Nullable<bool> IgnoreEarly { get; set; }

        /// <summary>
        /// No constructor initialises StockSupplierCodes, so it is null on a new Creditor until it
        /// is assigned.
        /// </summary>
        public virtual ICollection<StockSupplierCode> StockSupplierCodes { get; set; }

        /// <summary>
        /// A null Inactive or a value of 0 counts as active, and any other value, such as 1 or -1,
        /// counts as inactive.
        /// </summary>
        public bool IsActive =>  (Inactive.HasValue) ? Inactive == 0 : true;
        /// <summary>
        /// Gives "[Code] Name" only when both are non-empty, so Code "AB01" and Name "Paper" give
        /// "[AB01] Paper". Otherwise it returns Name alone, or an empty string when Name is null.
        /// </summary>
        public override string ToString()
        {
            if(!string.IsNullOrEmpty(Code) && !string.IsNullOrEmpty(Name))
            {
                return "[" + Code + "] " + Name;
            }
            return Name ?? "";
        }
    }
}
