/*
 * Configures the Category entity for EF Core. Its code, description and colour text columns become
 * non-Unicode, and each Category owns many StockCategory rows through a required foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class CategoryEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Category>
{
	public CategoryEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
	{
	}

	public override void ConfigureEntity(EntityTypeBuilder<Category> builder)
	{
		builder.Property(e => e.Code).IsUnicode(false);
		builder.Property(e => e.Description).IsUnicode(false);
		builder.Property(e => e.DisplayColour).IsUnicode(false);

		// NoAction means deleting a Category leaves its StockCategory rows in place, so they must
		// be removed first or the foreign key rejects the delete.
		builder.HasMany(e => e.StockCategories)
			.WithOne(e => e.Category)
			.IsRequired()
			.OnDelete(DeleteBehavior.NoAction);
	}
}
