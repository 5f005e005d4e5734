/*
 * Maps stock-take headers, storing Note and RestrictToLocation as non-Unicode (varchar) columns on
 * SQL Server and leaving every other column to convention.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations
{
    public class StockTakeHeaderEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<StockTakeHeader>
    {
        public StockTakeHeaderEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache) { }

        public override void ConfigureEntity(EntityTypeBuilder<StockTakeHeader> builder)
        {
            // Non-Unicode text uses the column's code page, so characters outside it may not
            // round-trip.
            builder.Property(e => e.Note).IsUnicode(false);
            builder.Property(e => e.RestrictToLocation).IsUnicode(false);
        }
    }
}
