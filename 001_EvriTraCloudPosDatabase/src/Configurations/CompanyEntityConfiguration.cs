/*
 * Configures Company for EF Core by making its name, address, telephone, fax and other text
 * columns non-Unicode (varchar rather than nvarchar on SQL Server); no keys or relationships are
 * set here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class CompanyEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Company>
{
	public CompanyEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
	{
	}

	public override void ConfigureEntity(EntityTypeBuilder<Company> builder)
	{
		// None of these columns accept Unicode, so characters outside the column's code page may
		// be replaced when saved.
		builder.Property(e => e.Name).IsUnicode(false);
		builder.Property(e => e.Address_1).IsUnicode(false);
		builder.Property(e => e.Address_2).IsUnicode(false);
		builder.Property(e => e.Address_3).IsUnicode(false);
		builder.Property(e => e.ABN).IsUnicode(false);
		builder.Property(e => e.Telephone).IsUnicode(false);
		builder.Property(e => e.Facsimilie).IsUnicode(false);
		builder.Property(e => e.BillerID).IsUnicode(false);
	}
}
