/*
 * Immutable positional record for one line of a Shopify order, which TypeGen exports as a
 * TypeScript interface.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

/// <summary>
/// The nullable ints and CreatedAt are marked TsNull and TsOptional, so the generated interface
/// makes them optional and allows null. The three string ids stay required.
/// </summary>
[ExportTsInterface]
public record ShopifyOrderDetailModel(
  [property: TsNull]
  [property: TsOptional]
  int? Id,
  [property: TsNull]
  [property: TsOptional]
  int? ShopifyOrderHeaderId,
  string LineItemId,
  string OnlineProductId,
  string OnlineVariantId,
  [property: TsNull]
  [property: TsOptional]
  int? StockId,
  [property: TsNull]
  [property: TsOptional]
  int? StockBarcodeId,
  [property: TsNull]
  [property: TsOptional]
  int? StockSupplierCodeId,
  [property: TsNull]
  [property: TsOptional]
  int? CreditorId,
  [property: TsNull]
  [property: TsOptional]
  DateTime? CreatedAt
);
