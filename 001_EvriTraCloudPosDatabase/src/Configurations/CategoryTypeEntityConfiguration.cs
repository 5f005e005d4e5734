/*
 * Configures CategoryType for EF Core, storing its description as non-Unicode text and linking
 * each CategoryType to many Category rows through a required foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class CategoryTypeEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<CategoryType>
{
	public CategoryTypeEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
	{
	}

	public override void ConfigureEntity(EntityTypeBuilder<CategoryType> builder)
	{
		builder.Property(e => e.CategoryDescription).IsUnicode(false);

		// There is no cascade, so Category rows must be reassigned or deleted before their
		// CategoryType can be removed.
		builder.HasMany(e => e.Categories)
			.WithOne(e => e.CategoryType)
			.IsRequired()
			.OnDelete(DeleteBehavior.NoAction);
	}
}
