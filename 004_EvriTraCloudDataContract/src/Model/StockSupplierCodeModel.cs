/*
 * Describes one supplier code for a stock item (creditor, prices, return terms, arrival size, last
 * receipt date and a preferred flag) as an immutable object that TypeGen exports as a TypeScript
 * interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public class StockSupplierCodeModel(int id, int stockId, int creditorId, string? supplierCode, string? creditorCode, string? creditorName, decimal? wholesalePrice, string? returnType, string? returnCover, short? defaultArrivalSize, DateTime? dateLastReceived, decimal? instoreCost, bool preferred)
{
    /// <summary>
    /// Each property is initialised once from the primary-constructor parameter of the same name;
    /// with no setter, the value cannot change after construction.
    /// </summary>
    public int Id { get; } = id;
    public int StockId { get; } = stockId;
    public int CreditorId { get; } = creditorId;
    public string? SupplierCode { get; } = supplierCode;
    public string? CreditorCode { get; } = creditorCode;
    public string? CreditorName { get; } = creditorName;
    public decimal? WholesalePrice { get; } = wholesalePrice;
    public string? ReturnType { get; } = returnType;
    public string? ReturnCover { get; } = returnCover;
    public short? DefaultArrivalSize { get; } = defaultArrivalSize;
    public DateTime? DateLastReceived { get; } = dateLastReceived;
    public decimal? InstoreCost { get; } = instoreCost;
    public bool Preferred { get; } = preferred;
}
