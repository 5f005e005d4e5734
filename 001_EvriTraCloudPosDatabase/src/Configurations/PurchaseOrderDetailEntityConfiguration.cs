/*
 * Maps PurchaseOrderDetail for EF Core. Many properties are listed without facets and keep their
 * convention mappings. Text columns become non-Unicode, and prices, discounts, bonuses and the
 * NonInt quantities become decimal(19,4). The table is also declared to have a trigger. Several
 * quantities, such as QtyNormal and AveSales, have a NonInt partner, and only that partner gets an
 * explicit precision.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <summary>
/// Entity Framework configuration for the PurchaseOrderDetail table.
/// </summary>
public class PurchaseOrderDetailEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<PurchaseOrderDetail>
{
    public PurchaseOrderDetailEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<PurchaseOrderDetail> builder)
    {
        // A bare Property call marks the property as mapped but sets no facet, so its column type,
        // nullability and key role come from conventions or annotations.
        builder.Property(e => e.PurchaseOrderDetailID);

        builder.Property(e => e.PurchaseOrderHeaderID);

        builder.Property(e => e.StockID);

        builder.Property(e => e.AveSales);

        builder.Property(e => e.FrozenOnHand);

        builder.Property(e => e.QtyNormal);

        builder.Property(e => e.QtyOriginal);

        builder.Property(e => e.QtyBackOrder);

        // decimal(19,4) holds up to 15 digits before the point and 4 after; for example, 12.5 is
        // stored as 12.5000.
        builder.Property(e => e.NettInStoreCost).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.Discount).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.WsalePrice).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.SettlementCost).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.SuggestedRetail1).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.SuggestedRetail2).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.SuggestedRetail3).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.SupplierExpectedDT);

        builder.Property(e => e.NonSupplyReasonCodeID);

        builder.Property(e => e.SupplyingWarehouse);

        // As a non-Unicode column, text outside the database code page may not be stored as
        // written.
        builder.Property(e => e.AltSupplierCode).IsUnicode(false);

        builder.Property(e => e.Rebate).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.BonusCompany);

        builder.Property(e => e.BonusRep);

        builder.Property(e => e.StockSupplierCodeID);

        // Unlike the money columns, GSTRate gets no precision here, so its column type comes from
        // conventions or the entity's annotations.
        builder.Property(e => e.GSTRate);

        builder.Property(e => e.UserRetailPrice).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.ItemState);

        builder.Property(e => e.rowguid);

        builder.Property(e => e.StockAction);

        builder.Property(e => e.CompBonusPer).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.RepBonusPer).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.BonusCompanyNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.BonusRepNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.ToteNumber).IsUnicode(false);

        builder.Property(e => e.GSTCategory).IsUnicode(false);

        builder.Property(e => e.DefaultArrivalSize);

        builder.Property(e => e.SequenceNumber).IsUnicode(false);

        builder.Property(e => e.StockBarCodeID);

        builder.Property(e => e.OrderNote).IsUnicode(false);

        builder.Property(e => e.CustomerTransactionDetailID);

        // The NonInt quantities take decimal(19,4), while their partners above, such as QtyNormal
        // and QtyBackOrder, keep convention types.
        builder.Property(e => e.QtyNormalNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.QtyOriginalNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.QtyBackOrderNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.DefaultArrivalSizeNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.AveSalesNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.FrozenOnHandNonInt).HasPrecision(precision: 19, scale: 4);

        // Declaring the trigger stops EF Core from using save SQL that conflicts with triggers,
        // such as an OUTPUT clause on SQL Server; without it, saves to this table could fail.
        builder.ToTable(t => t.HasTrigger("PurchaseOrderDetail_NonIntTrigger"));
    }
}
