/*
 * Maps StockCatalogue for EF Core by overriding ConfigureEntity from the trigger-aware base
 * configuration, which receives the logger and trigger cache. Text columns become non-Unicode,
 * price-like columns get a fixed decimal precision, and each catalogue row is tied to one Stock.
 */
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <inheritdoc />
#pragma warning disable CS1591
public class StockCatalogueEntityConfiguration(Serilog.ILogger logger, DbTriggerCache cache) : AutoTriggerBuilderEntityTypeConfiguration<StockCatalogue>(logger, cache)
{
    public override void ConfigureEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<StockCatalogue> builder)
    {
        builder.Property(e => e.Description).IsUnicode(false);
        builder.Property(e => e.CatalogueCode).IsUnicode(false);
        builder.Property(e => e.PicturePathFilename).IsUnicode(false);
        builder.Property(e => e.FullDescription).IsUnicode(false);
        builder.Property(e => e.PostageHazardNote).IsUnicode(false);
        builder.Property(e => e.Brand).IsUnicode(false);
        // Precision 19 with scale 4 keeps fifteen digits before the point and four after, so 12.5
        // is stored as 12.5000.
        builder.Property(e => e.OnlinePrice).HasPrecision(19, 4);
        builder.Property(e => e.HandlingFee).HasPrecision(19, 4);
        builder.Property(e => e.Freight).HasPrecision(19, 4);
        builder.Property(e => e.StockID).IsRequired();

        // No inverse or delete rule is set here; StockEntityConfiguration pairs this navigation
        // with Stock.StockCatalogues and gives it NoAction.
        builder.HasOne(e => e.Stock);
    }
}
#pragma warning restore CS1591
