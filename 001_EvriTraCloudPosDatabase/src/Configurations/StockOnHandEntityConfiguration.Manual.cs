using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <summary>
/// Unlike the other configurations, this one is internal, so it is only visible inside this
/// assembly.
/// </summary>
internal class StockOnHandEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<StockOnHand>
{
    public StockOnHandEntityConfiguration(Serilog.ILogger logger, DbTriggerCache triggerCache) : base(logger, triggerCache)
    {
    }

    public override void ConfigureEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<StockOnHand> builder)
    {
        // These calls only register each property under the default conventions; only OnHandNonInt
        // gets a setting, precision 19 with scale 4.
        builder.Property(e => e.StockOnHandID);
        builder.Property(e => e.StockID);
        builder.Property(e => e.ShopID);
        builder.Property(e => e.OnHandNonInt).HasPrecision(19, 4);
        builder.Property(e => e.LastModifiedDT);
    }
}
