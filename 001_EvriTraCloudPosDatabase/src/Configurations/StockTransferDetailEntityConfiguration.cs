/*
 * Maps stock-transfer detail lines: the price, cost, rate, manual amount and NonInt quantity
 * properties become decimals of precision 19 and scale 4, Note, SortField and FilterField become
 * varchar columns, and the remaining properties are listed without settings so they follow EF Core
 * conventions. The constructor only forwards the logger and trigger cache to the base class.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations
{
    public class StockTransferDetailEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<StockTransferDetail>
    {
        public StockTransferDetailEntityConfiguration(ILogger logger, DbTriggerCache triggerCache) : base(logger, triggerCache) { }

        public override void ConfigureEntity(EntityTypeBuilder<StockTransferDetail> builder)
        {
            // These bare calls set nothing themselves; type, nullability and column name come from
            // conventions.
            builder.Property(e => e.StockTransferDetailID);
            builder.Property(e => e.StockTransferHeaderID);
            builder.Property(e => e.StockID);
            builder.Property(e => e.StockBarcodeId);
            builder.Property(e => e.CreditorTransactionDetailID);
            builder.Property(e => e.Quantity);
            builder.Property(e => e.PackSize);
            // Each of these price columns holds up to 15 integer digits and 4 decimals, so 9.99 is
            // stored as 9.9900 and a fifth decimal place is lost.
            builder.Property(e => e.WholesalePriceEx).HasPrecision(19, 4);
            builder.Property(e => e.AverageWholeSaleEx).HasPrecision(19, 4);
            builder.Property(e => e.NettInStoreWholeSaleEx).HasPrecision(19, 4);
            builder.Property(e => e.GstRate).HasPrecision(19, 4);
            builder.Property(e => e.RetailPackPrice).HasPrecision(19, 4);
            builder.Property(e => e.BusinessPackPrice).HasPrecision(19, 4);
            builder.Property(e => e.RetailSalePrice).HasPrecision(19, 4);
            builder.Property(e => e.RetailSaleStart);
            builder.Property(e => e.RetailSaleEnd);
            builder.Property(e => e.BusinessSalePrice).HasPrecision(19, 4);
            builder.Property(e => e.BusinessSaleStart);
            builder.Property(e => e.BusinessSaleEnd);
            builder.Property(e => e.ShipID);
            builder.Property(e => e.LabelPrinted);
            // Note, SortField and FilterField are the only text properties here set to varchar;
            // any other string property keeps the provider's nvarchar default.
            builder.Property(e => e.Note).IsUnicode(false);
            builder.Property(e => e.NewItem);
            builder.Property(e => e.rowguid);
            builder.Property(e => e.PriceAction);
            builder.Property(e => e.StockSupplierCodeID);
            builder.Property(e => e.InActive);
            builder.Property(e => e.PriceEffectiveDT);
            builder.Property(e => e.QtyAdjusted);
            builder.Property(e => e.SortField).IsUnicode(false);
            builder.Property(e => e.FilterField).IsUnicode(false);
            builder.Property(e => e.Levy);
            builder.Property(e => e.ManualAmount).HasPrecision(19, 4);
            // The NonInt quantities use decimals so fractional amounts such as 1.5 can be
            // recorded, with at most four decimal places.
            builder.Property(e => e.QuantityNonInt).HasPrecision(19, 4);
            builder.Property(e => e.QtyAdjustedNonInt).HasPrecision(19, 4);
            builder.Property(e => e.PackSizeNonInt).HasPrecision(19, 4);
        }
    }
}
