/*
 * Supplies the EF Core mapping for stock-transfer headers through the ConfigureEntity override,
 * which receives the entity builder. The constructor only forwards the logger and trigger cache to
 * the base class.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations
{
    /// <summary>
    /// Maps transfer headers; apart from two varchar text columns, the mapping leaves conventions
    /// unchanged.
    /// </summary>
    public class StockTransferHeaderEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<StockTransferHeader>
    {
        public StockTransferHeaderEntityConfiguration(ILogger logger, DbTriggerCache triggerCache) : base(logger, triggerCache) { }

        public override void ConfigureEntity(EntityTypeBuilder<StockTransferHeader> builder)
        {
            // Bare calls such as this one leave the column's type, name and nullability to
            // convention.
            builder.Property(e => e.StockTransferHeaderID);
            // TransferType and Note become varchar rather than nvarchar, so they hold only
            // characters of the column's code page.
            builder.Property(e => e.TransferType).IsUnicode(false);
            builder.Property(e => e.TransactionDT);
            builder.Property(e => e.StaffID);
            builder.Property(e => e.FromShopID);
            builder.Property(e => e.ToShopID);
            builder.Property(e => e.Note).IsUnicode(false);
            builder.Property(e => e.StockTransferHeaderLinkID);
            builder.Property(e => e.rowguid);
        }
    }
}
