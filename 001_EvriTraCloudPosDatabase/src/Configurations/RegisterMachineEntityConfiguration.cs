/*
 * Configures the register machine entity for Entity Framework Core, changing only its Description
 * column to non-Unicode text and leaving every other member to convention and to the trigger-aware
 * base class.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class RegisterMachineEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<RegisterMachine>
{
    public RegisterMachineEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }


    public override void ConfigureEntity(EntityTypeBuilder<RegisterMachine> builder)
    {
        builder
            .Property(e => e.Description)
            .IsUnicode(false);
    }
}
