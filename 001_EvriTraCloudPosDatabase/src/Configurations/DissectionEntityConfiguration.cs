/*
 * Configures how Entity Framework Core maps Dbo.Dissection. Its code, description, account and
 * group-key strings become non-Unicode columns, and its discount-level, VIP discount and Budget
 * properties become decimals with precision 19 and scale 4. Construction only forwards the logger
 * and trigger cache to the base class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class DissectionEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Dbo.Dissection>
{
    public DissectionEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<Dbo.Dissection> builder)
    {

        builder.Property(e => e.Code).IsUnicode(false);
        builder.Property(e => e.Description).IsUnicode(false);
        // All of these share precision 19 and scale 4, so 12.5 is stored as 12.5000, and a value
        // needs at most 15 integer digits to fit.
        builder.Property(e => e.DiscLevel0).HasPrecision(19, 4);
        builder.Property(e => e.DiscLevel1).HasPrecision(19, 4);
        builder.Property(e => e.DiscLevel2).HasPrecision(19, 4);
        builder.Property(e => e.DiscLevel3).HasPrecision(19, 4);
        builder.Property(e => e.VIPNormalDiscount).HasPrecision(19, 4);
        builder.Property(e => e.VIPBusinessDiscount).HasPrecision(19, 4);
        builder.Property(e => e.DebitAccount).IsUnicode(false);
        builder.Property(e => e.CreditAccount).IsUnicode(false);
        builder.Property(e => e.GroupKey).IsUnicode(false);
        builder.Property(e => e.Budget).HasPrecision(19, 4);
        builder.Property(e => e.CostOfSalesAccount).IsUnicode(false);
    }
}
