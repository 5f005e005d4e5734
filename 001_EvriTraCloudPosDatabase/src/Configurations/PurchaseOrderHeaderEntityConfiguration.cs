/*
 * Maps the purchase order header's columns for Entity Framework Core by overriding ConfigureEntity
 * from the trigger-aware base configuration. Most properties are only named, so they keep EF
 * Core's conventional mapping. Text columns are marked non-Unicode and money amounts get a fixed
 * decimal precision. The builder calls are independent of one another, so their order has no
 * effect on the resulting model.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class PurchaseOrderHeaderEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<PurchaseOrderHeader>
{
    /// <summary>
    /// Passes the logger and trigger cache straight to the base constructor; this class keeps no
    /// fields of its own.
    /// </summary>
    public PurchaseOrderHeaderEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    /// <summary>
    /// Only column facets are set here. No key, relationship, index or table name is declared, so
    /// those come from outside this method, such as EF Core conventions or attributes on the
    /// entity.
    /// </summary>
    public override void ConfigureEntity(EntityTypeBuilder<PurchaseOrderHeader> builder)
    {
        // A bare Property call adds no setting. Type, nullability and column name still follow
        // convention, so the call matters only if convention would not otherwise map the member.
        builder
            .Property(e => e.PurchaseOrderHeaderID);

        builder
            .Property(e => e.CreditorID);

        builder
            .Property(e => e.ManufactureID);

        builder
            .Property(e => e.StaffID);

        builder
            .Property(e => e.PurchaseOrderCreatedDT);

        builder
            .Property(e => e.ExpectedDeliveryDT);

        // IsUnicode(false) maps the string to a non-Unicode column, varchar rather than nvarchar
        // on SQL Server. Characters outside the database code page therefore do not round-trip,
        // and the same holds for every text property below marked this way.
        builder
            .Property(e => e.Note)
            .IsUnicode(false);

        // HasPrecision(19, 4) allows 19 digits with 4 after the point, leaving 15 before it. A
        // value like 123456789012345.6789 fits, while 12.34567 keeps only four decimal places.
        // Every amount and total below uses the same precision.
        builder
            .Property(e => e.TotalCost)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.CreditorTransactionHeaderID);

        builder
            .Property(e => e.HistorySalesFromDT);

        builder
            .Property(e => e.HistorySalesToDT);

        builder
            .Property(e => e.OrderPeriod);

        builder
            .Property(e => e.ShopID);

        builder
            .Property(e => e.OrderReference)
            .IsUnicode(false);

        builder
            .Property(e => e.BulkOrder)
            .IsUnicode(false);

        builder
            .Property(e => e.TotalRebate)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.TotalDiscount)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.CreditorContactID);

        builder
            .Property(e => e.TransactionType)
            .IsUnicode(false);

        builder
            .Property(e => e.Converted);

        builder
            .Property(e => e.BackorderPOHID);

        builder
            .Property(e => e.AltSupplierPOHID);

        builder
            .Property(e => e.Reconciled);

        builder
            .Property(e => e.LastPurchaseOrderTransHistoryID);

        builder
            .Property(e => e.OrigPurchaseOrderHeaderID);

        builder
            .Property(e => e.InvoiceEDICreated);

        builder
            .Property(e => e.InvoiceDT);

        builder
            .Property(e => e.InvoiceReference)
            .IsUnicode(false);

        // The eight invoice totals split the normal and settlement-credit amounts four ways;
        // nothing here enforces any arithmetic relation between them.
        builder
            .Property(e => e.InvoiceTotalNormalInclGST)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoiceTotalNormalExclGST)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoiceTotalNormalTaxed)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoiceTotalNormalNotTaxed)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoiceTotalSettlementCreditInclGST)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoiceTotalSettlementCreditExclGST)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoiceTotalSettlementCreditTaxed)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoiceTotalSettlementCreditNotTaxed)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.InvoicePaymentDueDT);

        builder
            .Property(e => e.InvoiceGSTPaymentDueDT);

        builder
            .Property(e => e.InvoiceSettlementCreditExpiresDT);

        builder
            .Property(e => e.WarehouseID);

        builder
            .Property(e => e.PurchaseOrderGrandHeaderID);

        builder
            .Property(e => e.rowguid);

        builder
            .Property(e => e.PerValue);

        builder
            .Property(e => e.OrderType)
            .IsUnicode(false);

        builder
            .Property(e => e.InvoiceType)
            .IsUnicode(false);

        builder
            .Property(e => e.OrderTypeID);

        builder
            .Property(e => e.CreditorEDIAccountID);

        builder
            .Property(e => e.AvailableInEDI);

        builder
            .Property(e => e.Inactive);

        builder
            .Property(e => e.WHouseTransfers);

        builder
            .Property(e => e.ShopCriterion);

        builder
            .Property(e => e.SupplierCriterion);

        builder
            .Property(e => e.OrderShops)
            .IsUnicode(false);

        builder
            .Property(e => e.NewVersion);

        builder
            .Property(e => e.PromotionCode)
            .IsUnicode(false);

        builder
            .Property(e => e.CustomerTransactionHeaderID);
    }
}
