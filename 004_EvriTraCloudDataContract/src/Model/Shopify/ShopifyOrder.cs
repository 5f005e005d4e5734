/*
 * Immutable record that flattens an order's amounts, shipping address, customer contact and pickup
 * fields into one value, with its line items nested as a sequence.
 */
using System;
using System.Collections.Generic;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify
{
    /// <summary>
    /// TypeGen generates a TypeScript interface from these positional parameters, so renaming or
    /// retyping one also changes that interface. Record equality compares LineItems by reference,
    /// not by the items inside it.
    /// </summary>
    [ExportTsInterface]
    public record ShopifyOrder(
        string Id,
        string Cursor,
        string Name,
        string FinancialStatus,
        string FulfillmentStatus,
        string ShippingMethod,
        decimal TotalShipping,
        decimal SubTotal,
        string SubTotalCurrency,
        decimal TotalTax,
        decimal TotalPrice,
        string TotalCurrency,
        string ShippingAddress1,
        string ShippingAddress2,
        string ShippingCity,
        string ShippingState,
        string ShippingPostalCode,
        string ShippingCompany,
        string ShippingCountry,
        string CustomerEmail,
        string CustomerFirstName,
        string CustomerLastName,
        string CustomerPhone,
        bool IsPickup,
        string PickupLocationId,
        DateTime CreatedAt,
        IEnumerable<ShopifyOrderLineItem> LineItems
    );
}
