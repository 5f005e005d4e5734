/*
 * Header of a web portal order, keyed by a Guid that WebPortalDetail rows carry as WebPortalID. It
 * holds the totals, delivery method and cost, fees, tracking ID, contact and address fields,
 * creation and processing times, staff and customer IDs, and status codes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvriTra.Cloud.Pos.Database.Dbo;

[Table("WebPortalHeader")]
public class WebPortalHeader
{
	[Key]
	public Guid WebPortalID { get; set; }
	/// <summary>
	/// Totals are stored in their own columns rather than computed from detail lines, so nothing
	/// here keeps them in step with WebPortalDetail.
	/// </summary>
	[Column(TypeName = "money")]
	public decimal? LineTotalExTax { get; set; }
	[Column(TypeName = "money")]
	public decimal? LineTotalIncTax { get; set; }
	[Column(TypeName = "money")]
	public decimal? GST { get; set; }
	[Column(TypeName = "money")]
	public decimal? Total { get; set; }
	[StringLength(200)]
	public string? DeliveryMethod { get; set; }
	[Column(TypeName = "money")]
	public decimal? DeliveryCost { get; set; }
	[StringLength(50)]
	public string? StripReceiptNumber { get; set; }
	[Column(TypeName = "money")]
	public decimal? MerchantFee { get; set; }
	[Column(TypeName = "money")]
	public decimal? ApplicationFee { get; set; }
	[StringLength(50)]
	public string? TrackingID { get; set; }
	/// <summary>
	/// Status is free text, while OrderStatus, PaymentStatus and ShippingStatus are integers whose
	/// values are not defined here.
	/// </summary>
	[StringLength(50)]
	public string? Status { get; set; }
	[StringLength(50)]
	public string? Address1 { get; set; }
	[StringLength(50)]
	public string? Address2 { get; set; }
	[StringLength(50)]
	public string? City { get; set; }
	[StringLength(50)]
	public string? Company { get; set; }
	[StringLength(50)]
	public string? Country { get; set; }
	[StringLength(80)]
	public string? Email { get; set; }
	[StringLength(50)]
	public string? FirstName { get; set; }
	[StringLength(50)]
	public string? LastName { get; set; }
	[StringLength(15)]
	public string? Phone { get; set; }
	[StringLength(10)]
	public string? Postcode { get; set; }
	[StringLength(40)]
	public string? State { get; set; }
	[StringLength(20)]
	public string? VIP { get; set; }
	public DateTime? CreatedDT { get; set; }
	public DateTime? ProcessedDT { get; set; }
	public int? StaffID { get; set; }
	public int? CustomerID { get; set; }
	[StringLength(50)]
	public string? OrderReference { get; set; }
	public int? OrderStatus { get; set; }
	/// <summary>
	/// DeliveryAddress allows 500 characters and sits beside the split address fields, most of
	/// which are capped at 50.
	/// </summary>
	[StringLength(500)]
	public string? DeliveryAddress { get; set; }
	public int? PortalType { get; set; }
	public int? PaymentStatus { get; set; }
	public int? ShippingStatus { get; set; }
}
