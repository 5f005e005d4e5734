using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Wire names come from nameof of the properties, so renaming a parameter renames the JSON key and the TypeScript
/// field; DataMember Order fixes the data contract member order. TotalRet, Delivered and ShopId are
/// non-nullable, so a missing value arrives as zero rather than null.
/// </summary>
[ExportTsInterface]
[KnownType(typeof(PersistedStockInvoiceReceiveHistoryModel))]
[DataContract(Namespace = DataContractConfiguration.ContractNamespace)]
public record PersistedStockInvoiceReceiveHistoryModel(
    [property: DataMember(Order = 1)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.Issue))]
    string? Issue,

    [property: DataMember(Order = 2)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.InDate))]
    DateTime? InDate,

    [property: DataMember(Order = 3)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.InQty))]
    int? InQty,

    [property: DataMember(Order = 4)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.LastRet))]
    int? LastRet,

    [property: DataMember(Order = 5)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.TotalRet))]
    int TotalRet,

    [property: DataMember(Order = 6)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.SoldAmt))]
    int? SoldAmt,

    [property: DataMember(Order = 7)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.Delivered))]
    int Delivered,

    [property: DataMember(Order = 8)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.ShopId))]
    int ShopId,

    [property: DataMember(Order = 9)]
    [property: JsonPropertyName(nameof(PersistedStockInvoiceReceiveHistoryModel.ShopName))]
    string? ShopName
);
