using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model.Integration;

namespace EvriTra.Cloud.DataContract.Model;

/// <summary>
/// SQLiteのInventoryChangeLogModelを表すモデルです。
/// </summary>
[ExportTsInterface]
public record SQLiteInventoryChangeLogModel(
    /// <summary>
    /// ログの一意識別子。
    /// </summary>
    long Id,

    /// <summary>
    /// 操作の種類（SyncPosStock、Retry など）。
    /// </summary>
    string OperationType,

    /// <summary>
    /// 対象の UnlinkedPosStock の ID。
    /// </summary>
    int PosStockId,

    /// <summary>
    /// 元の InventoryChangeLog の ID。
    /// </summary>
    long? InventoryChangeLogId,

    /// <summary>
    /// API に送信された可用数量。
    /// </summary>
    int AvailableQuantity,

    /// <summary>
    /// レコード作成日時。
    /// </summary>
    DateTime CreatedAt,

    /// <summary>
    /// 処理完了日時。
    /// </summary>
    DateTime? CompletedAt,

    /// <summary>
    /// リトライ回数。
    /// </summary>
    int RetryCount,

    /// <summary>
    /// 最後のエラーメッセージ。
    /// </summary>
    string? LastErrorMessage);

/// <summary>
/// リンク商品グループモデルです。
/// </summary>
[ExportTsInterface]
public record LinkedProductGroupModel(
    /// <summary>
    /// オンライン商品ID（Shopify/BASE向け）。
    /// </summary>
    string OnlineProductId,

    /// <summary>
    /// 商品一覧。
    /// </summary>
    IEnumerable<LinkedProductModel> Products);

/// <summary>
/// リンク商品モデルです。
/// </summary>
[ExportTsInterface]
public record LinkedProductModel(
    /// <summary>
    /// レコードID。
    /// </summary>
    int Id,

    /// <summary>
    /// POS在庫ID。
    /// </summary>
    int PosStockId,

    /// <summary>
    /// POSバーコードID。
    /// </summary>
    int PosStockBarcodeId,

    /// <summary>
    /// ショップID。
    /// </summary>
    int ShopId,

    /// <summary>
    /// ショップ名。
    /// </summary>
    string ShopName,

    /// <summary>
    /// オンライン商品ID。
    /// </summary>
    string OnlineProductId,

    /// <summary>
    /// オンラインバリアントID。
    /// </summary>
    string OnlineVariantId,

    /// <summary>
    /// 在庫水準ID（Shopify/BASE向け）。
    /// </summary>
    string InventoryLevelId,

    /// <summary>
    /// 在庫アイテムID（Shopify/BASE向け）。
    /// </summary>
    string InventoryItemId,

    /// <summary>
    /// 商品名（Shopify/BASE側）。
    /// </summary>
    string ProductTitle,

    /// <summary>
    /// 部門名（Shopify/BASE側）。
    /// </summary>
    string VariantTitle,

    /// <summary>
    /// オンライン商品説明（Shopify/BASE側）。
    /// </summary>
    string OnlineProductDescription,

    /// <summary>
    /// POS商品説明。
    /// </summary>
    string PosProductDescription,

    /// <summary>
    /// ロケーションID。
    /// </summary>
    string LocationId,

    /// <summary>
    /// ロケーション名。
    /// </summary>
    string LocationName,

    /// <summary>
    /// リンク状態（true: リンク済み、false: 未リンク）。
    /// </summary>
    bool IsLinked,

    /// <summary>
    /// ショップ設定情報。
    /// </summary>
    ShopModel Shop,

    /// <summary>
    /// 外部API連携設定情報。
    /// </summary>
    IntegrationModel Integration);
