/*
 * Maps stock-transfer arrival rows; of the seven properties it names, only QuantityArrivedNonInt
 * gets a setting, a decimal with precision 19 and scale 4.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations
{
    public class StockTransferArrivedEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<StockTransferArrived>
    {
        public StockTransferArrivedEntityConfiguration(ILogger logger, DbTriggerCache triggerCache) : base(logger, triggerCache) { }

        public override void ConfigureEntity(EntityTypeBuilder<StockTransferArrived> builder)
        {
            // A bare Property call sets nothing itself; column type, name and nullability still
            // come from conventions.
            builder.Property(e => e.StockTransferArrivedID);
            builder.Property(e => e.StockTransferDetailID);
            builder.Property(e => e.TransactionDT);
            builder.Property(e => e.StaffId);
            builder.Property(e => e.QuantityArrived);
            builder.Property(e => e.rowguid);
            // Scale 4 keeps fractional quantities such as 0.125 exactly, while a fifth decimal
            // place is not kept.
            builder.Property(e => e.QuantityArrivedNonInt).HasPrecision(19, 4);
        }
    }
}
