/*
 * Outcome of matching one order line item to stock, creditor, supplier code and barcode ids,
 * exported as a TypeScript interface with each id nullable.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.ShopifyOrder;

[ExportTsInterface]
public record MatchProductResult(
    MatchOrderProductInfo LineItem,
    [property:TsNull]
    int? StockId,
    [property:TsNull]
    int? CreditorId,
    [property:TsNull]
    int? StockSupplierCodeId,
    [property:TsNull]
    int? StockBarcodeId
)
{
    /// <summary>
    /// All four ids must be present; a result with a stock id but no barcode id, for example,
    /// counts as unmatched.
    /// </summary>
    public bool IsMatched =>
        StockId.HasValue &&
        CreditorId.HasValue &&
        StockSupplierCodeId.HasValue &&
        StockBarcodeId.HasValue;

    /// <summary>
    /// Builds a result with all four ids null, so its IsMatched is false.
    /// </summary>
    public static MatchProductResult Failure(MatchOrderProductInfo lineItem)
    {
        return new MatchProductResult(lineItem, null, null, null, null);
    }
}
