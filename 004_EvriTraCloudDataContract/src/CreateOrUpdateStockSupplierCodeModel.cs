/*
 * Describes one supplier code for a stock item, linking a creditor to a supplier code with
 * wholesale and in-store cost, return settings and arrival size. The Validator attribute ties it
 * to CreateOrUpdateStockSupplierCodeValidator.
 */
using System;
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

[Validator(typeof(CreateOrUpdateStockSupplierCodeValidator))]
public class CreateOrUpdateStockSupplierCodeModel
{
    /// <summary>
    /// CreditorId, SupplierCode and Preferred have non-nullable types; the ids, prices, return
    /// settings, arrival size and date may all be null.
    /// </summary>
    public CreateOrUpdateStockSupplierCodeModel(int? stockSupplierCodeId,
        int? stockId,
        int creditorId,
        string supplierCode,
        decimal? wholesalePrice,
        string? returnType,
        string? returnCover,
        short? defaultArrivalSize,
        DateTime? dateLastReceived,
        decimal? instoreCost,
        bool preferred)
    {
        StockSupplierCodeId = stockSupplierCodeId;
        StockId = stockId;
        CreditorId = creditorId;
        SupplierCode = supplierCode;
        WholesalePrice = wholesalePrice;
        ReturnType = returnType;
        ReturnCover = returnCover;
        DefaultArrivalSize = defaultArrivalSize;
        DateLastReceived = dateLastReceived;
        InstoreCost = instoreCost;
        Preferred = preferred;
    }

    public int? StockSupplierCodeId { get; }
    public int? StockId { get; }
    public int CreditorId { get; }
    public string SupplierCode { get; }
    public decimal? WholesalePrice { get; }
    public string? ReturnType { get; }
    public string? ReturnCover { get; }
    /// <summary>
    /// Being a short, DefaultArrivalSize is limited to the range -32768 to 32767.
    /// </summary>
    public short? DefaultArrivalSize { get; }
    public DateTime? DateLastReceived { get; }
    public decimal? InstoreCost { get; }
    public bool Preferred { get; }
}
