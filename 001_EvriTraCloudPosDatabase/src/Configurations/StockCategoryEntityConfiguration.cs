/*
 * Configures StockCategory as a link row between one Stock and one Category, each reached through
 * a required foreign key, so a stock item can sit in many categories and a category can hold many
 * items.
 */
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <inheritdoc />
#pragma warning disable CS1591
public class StockCategoryEntityConfiguration(Serilog.ILogger logger, DbTriggerCache cache) : AutoTriggerBuilderEntityTypeConfiguration<StockCategory>(logger, cache)
{
    public override void ConfigureEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<StockCategory> builder)
    {
        builder.Property(e => e.CategoryID).IsRequired();
        builder.Property(e => e.StockID).IsRequired();

        // StockEntityConfiguration declares this same Stock relationship and adds NoAction on
        // delete.
        builder.HasOne(e => e.Stock)
            .WithMany(e => e.StockCategories)
            .HasForeignKey(e => e.StockID);

        builder.HasOne(e => e.Category)
            .WithMany(e => e.StockCategories)
            .HasForeignKey(e => e.CategoryID);
    }
}
#pragma warning restore CS1591
