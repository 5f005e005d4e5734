/*
 * Sets column facets for MultiShop: text columns become non-Unicode, amounts become decimal(19,4),
 * and the table is declared to have a trigger. The logger and cache are only passed to the base
 * constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <summary>
/// Entity Framework configuration for the MultiShop table.
/// </summary>
public class MultiShopEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<MultiShop>
{
    public MultiShopEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<MultiShop> builder)
    {
        builder.Property(e => e.Location).IsUnicode(false);

        // Precision 19 with scale 4 allows 15 digits before the point and 4 after, so 9.99 is held
        // as 9.9900.
        builder.Property(e => e.AveragePrice).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.OrderingMethod).IsUnicode(false);

        builder.Property(e => e.InstoreCost).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.PrintLabels).IsUnicode(false);

        builder.Property(e => e.QRDetail).IsUnicode(false);

        builder.Property(e => e.MinimumNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.MaximumNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.StoreroomComponentNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.FocusNonInt).HasPrecision(precision: 19, scale: 4);

        builder.Property(e => e.OnOrderNonInt).HasPrecision(precision: 19, scale: 4);

        // Declaring the trigger stops EF Core from using save SQL that conflicts with triggers,
        // such as an OUTPUT clause on SQL Server; without it, saves to this table could fail.
        builder.ToTable(t => t.HasTrigger("Multishop_NonIntTrigger"));
    }
}
