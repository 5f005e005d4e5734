/*
 * Configures how Entity Framework Core maps Dbo.FamilyClass by marking its four string properties
 * (FamilyCode, ClassCode, Description and ExClass) as non-Unicode columns. The constructor passes
 * its logger and trigger cache through to the base class.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class FamilyClassEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Dbo.FamilyClass>
{
    public FamilyClassEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<Dbo.FamilyClass> builder)
    {

        // Any string property of FamilyClass not listed below keeps EF Core's Unicode default
        // mapping.
        builder.Property(e => e.FamilyCode).IsUnicode(false);
        builder.Property(e => e.ClassCode).IsUnicode(false);
        builder.Property(e => e.Description).IsUnicode(false);
        builder.Property(e => e.ExClass).IsUnicode(false);
    }
}
