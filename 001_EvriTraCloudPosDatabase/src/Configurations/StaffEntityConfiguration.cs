/*
 * Configures the staff entity for Entity Framework Core by marking its text members as non-Unicode
 * columns, from codes and contact details to passwords and list-display settings. Keys, lengths
 * and relationships follow conventions, and the constructor only forwards the logger and trigger
 * cache to the base class.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class StaffEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Staff>
{
    public StaffEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    /// <summary>
    /// Every call here is IsUnicode(false), so on SQL Server these become varchar columns. A name
    /// or comment with characters outside the database code page would not round-trip.
    /// </summary>
    public override void ConfigureEntity(EntityTypeBuilder<Staff> builder)
    {
        builder
            .Property(e => e.Code)
            .IsUnicode(false);

        builder
            .Property(e => e.Description)
            .IsUnicode(false);

        builder
            .Property(e => e.Comments)
            .IsUnicode(false);

        builder
            .Property(e => e.Telephone)
            .IsUnicode(false);

        builder
            .Property(e => e.Password)
            .IsUnicode(false);

        builder
            .Property(e => e.ListFont)
            .IsUnicode(false);

        builder
            .Property(e => e.ListStyle)
            .IsUnicode(false);

        builder
            .Property(e => e.ListSize)
            .IsUnicode(false);

        builder
            .Property(e => e.DrawPassword)
            .IsUnicode(false);

        builder
            .Property(e => e.EMail)
            .IsUnicode(false);

        builder
            .Property(e => e.NewDrawPassword)
            .IsUnicode(false);

        builder
            .Property(e => e.RFIDTag)
            .IsUnicode(false);

        builder
            .Property(e => e.AutoAttend)
            .IsUnicode(false);

        builder
            .Property(e => e.SecurityMask)
            .IsUnicode(false);
    }
}
