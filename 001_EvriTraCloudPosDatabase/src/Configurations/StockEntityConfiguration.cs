/*
 * Configures Stock, the principal that barcodes, supplier codes, categories, catalogue entries and
 * stock-take details point to. StockID is the key and is generated on insert. Text columns are
 * mapped as non-Unicode, and prices, costs and fractional amounts as decimal(19,4). Each child
 * relationship is declared from this side, with no cascade on delete.
 */
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

/// <inheritdoc />
#pragma warning disable CS1591
public class StockEntityConfiguration(Serilog.ILogger logger, DbTriggerCache cache) : AutoTriggerBuilderEntityTypeConfiguration<Stock>(logger, cache)
{
    public override void ConfigureEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<Stock> builder)
    {
        builder.HasKey(o => o.StockID);
        // ValueGeneratedOnAdd leaves StockID for the database to fill on insert, and EF Core reads
        // the new value back, so new rows should not assign it.
        builder.Property(e => e.StockID).ValueGeneratedOnAdd();
        // IsUnicode(false) gives a non-Unicode string column (varchar on SQL Server); characters
        // outside the column's code page may not survive a round trip.
        builder.Property(e => e.Code).IsUnicode(false);
        builder.Property(e => e.Description).IsUnicode(false);
        builder.Property(e => e.Author).IsUnicode(false);
        builder.Property(e => e.Notes).IsUnicode(false);
        // Precision 19 and scale 4 allow fifteen digits before the point and four after, so 19.95
        // is stored as 19.9500 and a fifth decimal place is not kept.
        builder.Property(e => e.AveragePrice).HasPrecision(19, 4);
        builder.Property(e => e.RRP).HasPrecision(19, 4);
        builder.Property(e => e.SalePrice).HasPrecision(19, 4);
        builder.Property(e => e.BusinessPrice).HasPrecision(19, 4);
        builder.Property(e => e.SaleBusinessPrice).HasPrecision(19, 4);
        builder.Property(e => e.PrintLabels).IsUnicode(false);
        builder.Property(e => e.StockType).IsUnicode(false);
        builder.Property(e => e.OrderMinMax).IsUnicode(false);
        builder.Property(e => e.Price3).HasPrecision(19, 4);
        builder.Property(e => e.ManufacturerProductCode).IsUnicode(false);
        builder.Property(e => e.AltDescription).IsUnicode(false);
        builder.Property(e => e.PoisonRestrictionCode).IsUnicode(false);
        builder.Property(e => e.UnitDescriptor).IsUnicode(false);
        builder.Property(e => e.GSTCategory).IsUnicode(false);
        builder.Property(e => e.RoundShortCode).IsUnicode(false);
        builder.Property(e => e.DefaultCommision).HasPrecision(19, 4);
        builder.Property(e => e.DefaultFreight).HasPrecision(19, 4);
        builder.Property(e => e.VerboseDescription).IsUnicode(false);
        builder.Property(e => e.VerboseExtra).IsUnicode(false);
        builder.Property(e => e.Ingredients).IsUnicode(false);
        builder.Property(e => e.ServePerPackage).IsUnicode(false);
        builder.Property(e => e.ServingSize).IsUnicode(false);
        builder.Property(e => e.PerUnit).IsUnicode(false);
        // The nutrition fields are strings, so no precision applies to them; only the Unicode
        // facet is set.
        builder.Property(e => e.EnergyServe).IsUnicode(false);
        builder.Property(e => e.Energy100).IsUnicode(false);
        builder.Property(e => e.ProteinServe).IsUnicode(false);
        builder.Property(e => e.Protein100).IsUnicode(false);
        builder.Property(e => e.FatTotalServe).IsUnicode(false);
        builder.Property(e => e.FatTotal100).IsUnicode(false);
        builder.Property(e => e.FatSatServe).IsUnicode(false);
        builder.Property(e => e.FatSat100).IsUnicode(false);
        builder.Property(e => e.CarbsTotalServe).IsUnicode(false);
        builder.Property(e => e.CarbsTotal100).IsUnicode(false);
        builder.Property(e => e.CarbsSugarServe).IsUnicode(false);
        builder.Property(e => e.CarbsSugar100).IsUnicode(false);
        builder.Property(e => e.SodiumServe).IsUnicode(false);
        builder.Property(e => e.Sodium100).IsUnicode(false);
        builder.Property(e => e.FibreServe).IsUnicode(false);
        builder.Property(e => e.Fibre100).IsUnicode(false);
        // This column gets the same decimal(19,4) mapping as the prices, so a fractional value
        // such as 0.25 is kept exactly.
        builder.Property(e => e.ReOrderQtyNonInt).HasPrecision(19, 4);
        builder.Property(e => e.WET).HasPrecision(19, 4);

        // NoAction puts no cascade on these foreign keys, so the database does not remove child
        // rows when a Stock row is deleted. Dependents must be removed or repointed first, or the
        // delete fails on the constraint.
        builder.HasMany(e => e.StockBarcodes).WithOne(e => e.Stock).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.NoAction);
        builder.HasMany(e => e.StockSupplierCodes).WithOne(e => e.Stock).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.NoAction);
        builder.HasMany(e => e.StockCategories).WithOne(e => e.Stock).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.NoAction);
        builder.HasMany(e => e.StockCatalogues).WithOne(e => e.Stock).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.NoAction);
        builder.HasMany(e => e.StockTakeDetails).WithOne(e => e.Stock).OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.NoAction);
    }

}
#pragma warning restore CS1591
