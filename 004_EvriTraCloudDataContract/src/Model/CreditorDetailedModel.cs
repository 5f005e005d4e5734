/*
 * Defines a positional record that carries a creditor's full set of detail values as one immutable
 * object, including contact, purchasing, returns, EDI, warehouse and pricing settings, built by a
 * constructor that takes every value in a fixed order.
 */
using TypeGen.Core.TypeAnnotations;
using System;

namespace EvriTra.Cloud.DataContract.Model;
 
/// <summary>
/// Because this is a positional record, callers must pass every argument in this exact order.
/// Equality compares all properties by value, and `with` expressions copy the record with changes.
/// Reordering or inserting parameters breaks positional construction and deconstruction at call
/// sites. Nullable value types such as MinPurchase or Inactive can stay null when a value is
/// absent, instead of taking zero or false.
/// </summary>
public record CreditorDetailedModel(int CreditorId, int CompanyId, string Code, string Name, string ContactTechnical, string ContactAccountant, string Address1, string Address2, string Address3, string PostalAddress, string Telephone, string Fax, string Email, string WebSite, string Term, string PurchaseAccountNo, decimal? MinPurchase, float? SettlementDiscount, short? SettlementDays, string Description, int FamilyClassId, string StockType, short? LeadTime, bool SubAgentItemiseStatement, bool HoldForPayment, bool ReturnsFormCreditAuto, string ReturnFrequency, string ReturnStyle, bool PurchaseInSupplierOrders, bool PurchaseShowPrices, string PurchaseCycle, bool PurchaseBreakupPackets, string LabelsType, bool? AutoOrders, bool? AutoCalculator, string ReturnInterval, string ABN, bool PriceGSTInc, string SupplierCodeSubset, string EDI_Account, string EDI_Password, string EDI_PricingCode, string SuggestedRetail1_Description, string SuggestedRetail2_Description, string SuggestedRetail3_Description, string OrderType, string Warehouse1_Code, string Warehouse1_Description, string Warehouse2_Code, string Warehouse2_Description, string Warehouse3_Code, string Warehouse3_Description, string Warehouse4_Code, string Warehouse4_Description, string Warehouse5_Code, string Warehouse5_Description, int? Inactive, Guid rowguid, string ReturnFormStyle, bool? InstoreAsSettlement, bool? InstoreAsWholeSale, bool? BackOrder, decimal? RRPDiscount, int? BookReturnPeriod, string Notes, bool? EnforceExtra, bool? OverrideStockDesc, bool? OverrideFamClass, bool? UseMarkup, decimal? DefaultMarginMarkup, bool? PricingOption, bool? SerialStock, bool? IgnoreEarly, string FamilyCode, string ClassCode, int DissectionId, string DissCode);
