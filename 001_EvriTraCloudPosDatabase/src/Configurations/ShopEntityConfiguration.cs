/*
 * Configures the shop entity for Entity Framework Core. Its text columns are made non-Unicode, and
 * its one-to-many link to stock barcodes is declared as required, with no cascading on delete.
 * StockBarcodeEntityConfiguration describes the same link from the barcode side, so the two
 * descriptions must stay in agreement when either is changed.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class ShopEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Shop>
{
    public ShopEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<Shop> builder)
    {
        builder
            .Property(e => e.Description)
            .IsUnicode(false);

        builder
            .Property(e => e.DeliveryAddress)
            .IsUnicode(false);

        builder
            .Property(e => e.PostalAddress)
            .IsUnicode(false);

        builder
            .Property(e => e.Phone)
            .IsUnicode(false);

        builder
            .Property(e => e.Fax)
            .IsUnicode(false);

        builder
            .Property(e => e.Email)
            .IsUnicode(false);

        builder
            .Property(e => e.ReceiptMessage)
            .IsUnicode(false);

        builder
            .Property(e => e.PatchServerName)
            .IsUnicode(false);

        builder
            .Property(e => e.Code)
            .IsUnicode(false);

        builder
            .Property(e => e.InstantReturnPeriod)
            .IsUnicode(false);

        builder
            .Property(e => e.APIOrderNumber)
            .IsUnicode(false);

        builder
            .Property(e => e.DiscountLevelMessages)
            .IsUnicode(false);

        builder
            .Property(e => e.PictureByteArray)
            .IsUnicode(false);

        builder
            .Property(e => e.InstantReturnPeriod2)
            .IsUnicode(false);

        builder
            .Property(e => e.ReceiptDescription)
            .IsUnicode(false);

        // Every StockBarcode must reference a shop. With NoAction, the database deletes no
        // barcodes along with a shop, and its foreign key rejects deleting a shop while any
        // barcode row still points at it, so those barcodes must be removed or reassigned first.
        builder
            .HasMany(e => e.StockBarcodes)
            .WithOne(e => e.Shop)
            .IsRequired()
            .OnDelete(DeleteBehavior.NoAction);
    }
}
