/*
 * Configures the stock barcode entity for Entity Framework Core. Text columns become non-Unicode,
 * prices and the non-integer pack size get decimal(19,4), and each barcode belongs to a required
 * shop. It also declares two database triggers on the table, which changes how EF Core writes
 * rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class StockBarcodeEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<StockBarcode>
{
    public StockBarcodeEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<StockBarcode> builder)
    {
        builder
            .Property(e => e.Barcode)
            .IsUnicode(false);

        builder
            .Property(e => e.PackPrice)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.SalePrice)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.BusinessPrice)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.Price3)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.BusinessSalePrice)
            .HasPrecision(19, 4);

        builder
            .Property(e => e.UnitDescriptor)
            .IsUnicode(false);

        builder
            .Property(e => e.PLU)
            .IsUnicode(false);

        builder
            .Property(e => e.OriginatingBarcode)
            .IsUnicode(false);

        builder
            .Property(e => e.PacksizeNonInt)
            .HasPrecision(19, 4);

        // A required ShopID makes the foreign key non-nullable, matching the required relationship
        // declared on the shop side.
        builder
            .Property(e => e.ShopID)
            .IsRequired();

        builder
            .HasOne(e => e.Shop)
            .WithMany(e => e.StockBarcodes)
            .HasForeignKey(e => e.ShopID);

        // Declaring the triggers stops EF Core on SQL Server from saving with a plain OUTPUT
        // clause, which SQL Server rejects on tables that have triggers.
        builder
            .ToTable(t =>
            {
                t.HasTrigger("StockBarCode_InsUpd_DefPriceChanged");
                t.HasTrigger("StockBarcode_NonIntTrigger");
            });
    }
}
