/*
 * Maps stock-take detail rows for EF Core: six price, rate and fractional-quantity properties
 * become decimals of precision 19 and scale 4, each row must point at a Stock row, and the table
 * is declared to carry a database trigger. The constructor only hands its logger and trigger cache
 * to the base class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations
{
    public class StockTakeDetailEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<StockTakeDetail>
    {
        public StockTakeDetailEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache) { }

        public override void ConfigureEntity(EntityTypeBuilder<StockTakeDetail> builder)
        {
            // Precision 19 with scale 4 leaves 15 digits before the point and 4 after, so a value
            // such as 12.34567 cannot keep its fifth decimal place.
            builder.Property(e => e.CostPriceEx).HasPrecision(19, 4);
            builder.Property(e => e.GSTRate).HasPrecision(19, 4);
            builder.Property(e => e.RetailPrice).HasPrecision(19, 4);
            builder.Property(e => e.CountedQuantityNonInt).HasPrecision(19, 4);
            builder.Property(e => e.FrozenQuantityNonInt).HasPrecision(19, 4);
            builder.Property(e => e.StoreroomQuantityNonInt).HasPrecision(19, 4);
            builder.Property(e => e.StockID).IsRequired(true);

            builder.HasOne(e => e.Stock).WithMany(e => e.StockTakeDetails).HasForeignKey(e => e.StockID);

            builder.ToTable(t =>
            {
                // Declaring the trigger tells EF Core that saves fire it, so EF Core avoids the
                // OUTPUT clause that SQL Server rejects on tables with triggers.
                t.HasTrigger("StockTakeDetail_NonIntTrigger");
            });
        }
    }
}
