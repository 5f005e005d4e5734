/*
 * Maps PayType for EF Core, storing Description as a non-Unicode string column; the logger and
 * cache are only passed to the base constructor.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <summary>
/// Entity Framework configuration for the PayType table.
/// </summary>
public class PayTypeEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<PayType>
{
    public PayTypeEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<PayType> builder)
    {
        // As a non-Unicode column, text outside the database code page may not be stored as
        // written.
        builder.Property(e => e.Description).IsUnicode(false);
    }
}
