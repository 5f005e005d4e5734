/*
 * Configures StockSupplierCode, which holds a supplier's codes, locations and costs for a Stock
 * item and links to a required Creditor. Text columns are non-Unicode, and all cost, discount and
 * quantity columns are decimal(19,4). The Creditor relationship is declared here through its
 * foreign key only.
 */
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <inheritdoc />
#pragma warning disable CS1591
public class StockSupplierCodeEntityConfiguration(Serilog.ILogger logger, DbTriggerCache cache) : AutoTriggerBuilderEntityTypeConfiguration<StockSupplierCode>(logger, cache)
{
    public override void ConfigureEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<StockSupplierCode> builder)
    {
        builder.Property(e => e.SupplierCode).IsUnicode(false);
        builder.Property(e => e.SupplierLocation).IsUnicode(false);
        builder.Property(e => e.WholesalePrice).HasPrecision(19, 4);
        builder.Property(e => e.BusinessWholesale).HasPrecision(19, 4);
        builder.Property(e => e.ReturnType).IsUnicode(false);
        builder.Property(e => e.ReturnCover).IsUnicode(false);
        // The seven CostForUnits columns share one mapping. Adding another tier on the entity
        // needs its own line here, or it falls back to the provider's default decimal precision.
        builder.Property(e => e.CostForUnits1).HasPrecision(19, 4);
        builder.Property(e => e.CostForUnits2).HasPrecision(19, 4);
        builder.Property(e => e.CostForUnits3).HasPrecision(19, 4);
        builder.Property(e => e.CostForUnits4).HasPrecision(19, 4);
        builder.Property(e => e.CostForUnits5).HasPrecision(19, 4);
        builder.Property(e => e.CostForUnits6).HasPrecision(19, 4);
        builder.Property(e => e.CostForUnits7).HasPrecision(19, 4);
        builder.Property(e => e.Warehouse2_Location).IsUnicode(false);
        builder.Property(e => e.Warehouse3_Location).IsUnicode(false);
        builder.Property(e => e.Warehouse4_Location).IsUnicode(false);
        builder.Property(e => e.Warehouse5_Location).IsUnicode(false);
        builder.Property(e => e.InstoreCost).HasPrecision(19, 4);
        builder.Property(e => e.BulkBuyDiscount).HasPrecision(19, 4);
        builder.Property(e => e.ForeignCost).HasPrecision(19, 4);
        builder.Property(e => e.ReceiveDiscount).HasPrecision(19, 4);
        // These two fields keep four decimal places, so a value such as 2.5 fits exactly.
        builder.Property(e => e.DefaultArrivalSizeNonInt).HasPrecision(19, 4);
        builder.Property(e => e.MinimumOrderQuantityNonInt).HasPrecision(19, 4);
        // CreditorID is required, so every row must point to a creditor, and the relationship
        // below is non-optional.
        builder.Property(e => e.CreditorID).IsRequired();

        // No delete behaviour is set here; CreditorEntityConfiguration sets NoAction for this
        // relation.
        builder.HasOne(e => e.Creditor)
            .WithMany(e => e.StockSupplierCodes)
           .HasForeignKey(e => e.CreditorID);
    }
}
#pragma warning restore CS1591
