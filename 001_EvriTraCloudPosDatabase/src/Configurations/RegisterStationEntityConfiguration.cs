/*
 * Configures the register station entity for Entity Framework Core, storing Code and Description
 * as non-Unicode text. Everything else is left to conventions and to the base class, which
 * receives the logger and trigger cache.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class RegisterStationEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<RegisterStation>
{
    public RegisterStationEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<RegisterStation> builder)
    {
        builder
            .Property(e => e.Code)
            .IsUnicode(false);

        builder
            .Property(e => e.Description)
            .IsUnicode(false);
    }
}
