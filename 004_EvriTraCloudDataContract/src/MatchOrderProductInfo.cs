/*
 * Positional record describing one order line to match. Every local id and every external
 * identifier in it is nullable, so any of them may be missing.
 */
using System.Runtime.Serialization;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public record MatchOrderProductInfo(int? StockId, int? StockSupplierCodeId, int? StockBarcodeId, int? CreditorId, string? LineItemId, string? Sku, string? Barcode, string? ProductId, string? VariantId);
