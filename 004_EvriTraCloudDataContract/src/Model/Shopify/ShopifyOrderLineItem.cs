/*
 * Immutable record for one Shopify order line item, marked for TypeScript interface generation; Id
 * and Cursor are required, and most descriptive fields may be null.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

[ExportTsInterface]
public record ShopifyOrderLineItem(
    string Id,
    string Cursor,
    string? Title,
    string? ProductId,
    string? Name,
    string? VariantTitle,
    string? VariantId,
    string? Sku,
    string? Barcode,
    string? Vendor,
    int Quantity,
    decimal UnitPrice,
    bool Taxable,
    decimal TotalTax,
    decimal Total,
    string TotalCurrency
);
