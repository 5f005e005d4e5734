/*
 * Maps one row of the Customer table to a property bag with no behaviour of its own; the
 * data-annotation attributes carry its rules, with [StringLength] capping text, [Required] forcing
 * a value and money columns typed explicitly. Nullable reference checking is disabled, so any
 * string without [Required] may be null and the compiler will not warn; callers must null-check
 * text before using it. Value-type properties without a question mark always hold a value, which
 * is zero, false or DateTime.MinValue when a new object is not filled in.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema; // Required for [Column] and [Table]

namespace EvriTra.Cloud.Pos.Database.Dbo
{
    /// <summary>
    /// Binds the class to the table named Customer whatever name the data context gives its set.
    /// </summary>
    [Table("Customer")]
    public class Customer
    {
        /// <summary>
        /// No [Key] attribute is present; CustomerID fits the class-name-plus-ID pattern that
        /// Entity Framework conventions take as the key, so renaming it would need an explicit
        /// [Key].
        /// </summary>
        public int CustomerID { get; set; }
        /// <summary>
        /// A plain int with no navigation property, so a customer is tied to a company only by
        /// value; any join or existence check is the caller's job.
        /// </summary>
        public int CompanyID { get; set; }

        /// <summary>
        /// [Required] on a string rejects null, empty and whitespace-only text during validation,
        /// and StringLength(8) rejects anything longer, so Code must be 1 to 8 characters with at
        /// least one non-blank.
        /// </summary>
        [Required]
        [StringLength(8)]
        public string Code { get; set; }

        [StringLength(10)]
        public string sCode { get; set; }

        [Required]
        [StringLength(40)]
        public string Name_1 { get; set; }

        /// <summary>
        /// sName_1 to sName_6 are six separate 10-character columns rather than a collection, so
        /// code that reads or searches them must name each property.
        /// </summary>
        [StringLength(10)]
        public string sName_1 { get; set; }

        [StringLength(10)]
        public string sName_2 { get; set; }

        [StringLength(10)]
        public string sName_3 { get; set; }

        [StringLength(10)]
        public string sName_4 { get; set; }

        [StringLength(10)]
        public string sName_5 { get; set; }

        [StringLength(10)]
        public string sName_6 { get; set; }

        [StringLength(40)]
        public string Name_2 { get; set; }

        [StringLength(40)]
        public string Contact { get; set; }

        /// <summary>
        /// HouseNo and FlatNo are text, not numbers, capped at 7 characters each.
        /// </summary>
        [StringLength(7)]
        public string HouseNo { get; set; }

        [StringLength(7)]
        public string FlatNo { get; set; }

        [StringLength(30)]
        public string Street { get; set; }

        /// <summary>
        /// sStreet_1 to sStreet_3 allow 15 characters each, half the length allowed for Street.
        /// </summary>
        [StringLength(15)]
        public string sStreet_1 { get; set; }

        [StringLength(15)]
        public string sStreet_2 { get; set; }

        [StringLength(15)]
        public string sStreet_3 { get; set; }

        [StringLength(30)]
        public string Suburb { get; set; }

        [StringLength(10)]
        public string PCode { get; set; }

        [StringLength(20)]
        public string State { get; set; }

        /// <summary>
        /// A non-nullable int for the street address; PostalAddressError is its separate
        /// counterpart for the postal fields.
        /// </summary>
        public int AddressError { get; set; }

        /// <summary>
        /// PostalHead allows up to 255 characters, while the street-address text fields stop at 30.
        /// </summary>
        [StringLength(255)]
        public string PostalHead { get; set; }

        [StringLength(30)]
        public string PostalSuburb { get; set; }

        [StringLength(10)]
        public string PostalPcode { get; set; }

        [StringLength(20)]
        public string PostalState { get; set; }

        public int PostalAddressError { get; set; }

        /// <summary>
        /// Each phone field holds at most 10 characters, so a value with spaces or a prefix that
        /// reaches 12 characters fails validation.
        /// </summary>
        [StringLength(10)]
        public string TelephoneHome { get; set; }

        [StringLength(10)]
        public string TelephoneWork { get; set; }

        [StringLength(10)]
        public string Mobile { get; set; }

        [StringLength(10)]
        public string Fax { get; set; }

        [StringLength(40)]
        public string Email { get; set; }

        /// <summary>
        /// Terms, and likewise CustType, StatementsPrint, StatementReason, StatementFrequency and
        /// IndentCustomer, are required one-character codes: one non-blank character passes, null
        /// or blank fails, and two characters exceed the length.
        /// </summary>
        [Required]
        [StringLength(1)]
        public string Terms { get; set; }

        /// <summary>
        /// The money column keeps four decimal places, so digits beyond the fourth do not survive a
        /// round trip through the database.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal CreditLimit { get; set; }

        /// <summary>
        /// AutoStop, StoppedDate and Stopped are nullable and set independently, so a row can be
        /// Stopped with no StoppedDate; readers must treat null as a third state beside true and
        /// false.
        /// </summary>
        public bool? AutoStop { get; set; }
        public DateTime? StoppedDate { get; set; }
        public bool? Stopped { get; set; }

        [Required]
        [StringLength(1)]
        public string CustType { get; set; }
        /// <summary>
        /// A nullable int with no navigation property; null means no link value.
        /// </summary>
        public int? CustIDLink { get; set; }
        public int InvoiceType { get; set; }
        /// <summary>
        /// GSTExclude is a non-nullable bool while GSTExempt and GSTAlways further down are
        /// nullable; this class does not say which wins if more than one is set.
        /// </summary>
        public bool GSTExclude { get; set; }

        [Required]
        [StringLength(1)]
        public string StatementsPrint { get; set; }

        [Required]
        [StringLength(1)]
        public string StatementReason { get; set; }

        public bool StatementChargefee { get; set; }

        [Required]
        [StringLength(1)]
        public string StatementFrequency { get; set; }

        public bool DeliveryPublicHolidays { get; set; }
        public bool VIPCustomer { get; set; }
        public bool VIPPublication { get; set; }
        public bool PrintLabels { get; set; }
        public bool PrintPutawayLabels { get; set; }
        public bool PrintLetters { get; set; }

        [Required]
        [StringLength(1)]
        public string IndentCustomer { get; set; }

        public bool ShowOnRoundsAsAChange { get; set; }
        public bool ChargePublication { get; set; }
        public bool ChargeDelivery { get; set; }

        /// <summary>
        /// Card type, expiry and number are independent nullable columns; CreditCardNo is text of
        /// at most 16 characters, so any spaces in the number count towards that limit.
        /// </summary>
        [StringLength(1)]
        public string CreditCardType { get; set; }

        public DateTime? CreditCardExpiryDate { get; set; }

        [StringLength(16)]
        public string CreditCardNo { get; set; }

        /// <summary>
        /// DateCreated is non-nullable, so a new customer not given a value carries
        /// default(DateTime); DateLastChanged stays null until something sets it.
        /// </summary>
        public DateTime DateCreated { get; set; }
        public DateTime? DateLastChanged { get; set; }

        [StringLength(8)]
        public string VIPBarcode { get; set; }

        [StringLength(20)]
        public string ABN { get; set; }

        /// <summary>
        /// Inactive here is int?, not the bool used on other tables, so tests must compare against
        /// a number and handle null.
        /// </summary>
        public int? Inactive { get; set; }
        public int? ShopID { get; set; }

        [StringLength(50)]
        public string ChequeAccountName { get; set; }

        [StringLength(30)]
        public string ChequeAccountBank { get; set; }

        [StringLength(30)]
        public string ChequeAccountBranch { get; set; }

        /// <summary>
        /// A non-nullable Guid held alongside the int CustomerID, so every loaded row has both
        /// identifiers.
        /// </summary>
        public Guid rowguid { get; set; }

        [StringLength(1)]
        public string AdjustSupply { get; set; }

        [StringLength(40)]
        public string Message { get; set; }

        public Guid? SubagentClassificationID { get; set; }
        public bool? ChargeLatePaymentFee { get; set; }
        public Guid? CustomerDiscountStructureID { get; set; }
        public bool? EMailStatement { get; set; }
        public bool? EMailPromotional { get; set; }
        public bool? EMailNewsLetter { get; set; }
        /// <summary>
        /// Sub_Seq_Mon to Sub_Seq_Sun give one nullable int per weekday, so a day-based lookup must
        /// pick the property matching the day.
        /// </summary>
        public int? Sub_Seq_Mon { get; set; }
        public int? Sub_Seq_Tue { get; set; }
        public int? Sub_Seq_Wed { get; set; }
        public int? Sub_Seq_Thu { get; set; }
        public int? Sub_Seq_Fri { get; set; }
        public int? Sub_Seq_Sat { get; set; }
        public int? Sub_Seq_Sun { get; set; }
        public bool? DirectDebit { get; set; }

        [StringLength(9)]
        public string BPayID { get; set; }

        public int? TransactionDissectionID { get; set; }
        public bool? GSTExempt { get; set; }

        [StringLength(8)]
        public string VIpBarcode2 { get; set; }

        public bool? Mailpromotion { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public bool? GSTAlways { get; set; }
        public bool? EMailBusinessOrderForm { get; set; }
        public int? SalesRepStaffID { get; set; }

        [StringLength(8)]
        public string HireBarcode { get; set; }

        public bool? InvoiceAtStatement { get; set; }
        public bool? AllowAccountFee { get; set; }
        public bool? CorporateAccount { get; set; }

        [StringLength(200)]
        public string SubStatMsg { get; set; }

        [StringLength(200)]
        public string SubDelvMsg { get; set; }

        /// <summary>
        /// Coordinates are stored as text of up to 40 characters, so callers must parse GPSLat and
        /// GPSLong to numbers; GPSAccuracy is a separate nullable int.
        /// </summary>
        [StringLength(40)]
        public string GPSLat { get; set; }

        [StringLength(40)]
        public string GPSLong { get; set; }

        public int? GPSAccuracy { get; set; }
        public bool? AdvanceChargeOff { get; set; }
        public bool? NoDeliveryLabel { get; set; }

        /// <summary>
        /// SubMagDisc and SubStatDisc are nullable money, so null and zero are different values and
        /// null must be handled before arithmetic.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? SubMagDisc { get; set; }

        [Column(TypeName = "money")]
        public decimal? SubStatDisc { get; set; }

        [StringLength(40)]
        public string EmailXtra { get; set; }

        [StringLength(13)]
        public string VIPCentralBC { get; set; }
        public int? Create_StaffID { get; set; }

        [StringLength(20)]
        public string RFIDTag { get; set; }

        public bool? AutoEmailReceipt { get; set; }
    }
}
