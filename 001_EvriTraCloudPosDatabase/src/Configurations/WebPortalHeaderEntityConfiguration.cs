/*
 * Maps web portal order headers: the tax, total, delivery and fee amounts become decimal(19,4),
 * and all the text properties named here, including status, tracking and the customer's contact
 * and address fields, become varchar columns. The constructor only forwards the logger and trigger
 * cache to the base class.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations
{
    public class WebPortalHeaderEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<WebPortalHeader>
    {
        public WebPortalHeaderEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache) { }

        public override void ConfigureEntity(EntityTypeBuilder<WebPortalHeader> builder)
        {
            // With scale 4, a total of 110.00 is stored as 110.0000, and amounts beyond 15 integer
            // digits do not fit the column.
            builder.Property(e => e.LineTotalExTax).HasPrecision(19, 4);
            builder.Property(e => e.LineTotalIncTax).HasPrecision(19, 4);
            builder.Property(e => e.GST).HasPrecision(19, 4);
            builder.Property(e => e.Total).HasPrecision(19, 4);
            builder.Property(e => e.DeliveryMethod).IsUnicode(false);
            builder.Property(e => e.DeliveryCost).HasPrecision(19, 4);
            builder.Property(e => e.StripReceiptNumber).IsUnicode(false);
            // Fees use the same decimal(19,4) type as Total, so arithmetic between them in SQL
            // needs no conversion.
            builder.Property(e => e.MerchantFee).HasPrecision(19, 4);
            builder.Property(e => e.ApplicationFee).HasPrecision(19, 4);
            builder.Property(e => e.TrackingID).IsUnicode(false);
            builder.Property(e => e.Status).IsUnicode(false);
            // The address and contact columns are varchar, so names or addresses with characters
            // outside the column's code page may not be stored as entered.
            builder.Property(e => e.Address1).IsUnicode(false);
            builder.Property(e => e.Address2).IsUnicode(false);
            builder.Property(e => e.City).IsUnicode(false);
            builder.Property(e => e.Company).IsUnicode(false);
            builder.Property(e => e.Country).IsUnicode(false);
            builder.Property(e => e.Email).IsUnicode(false);
            builder.Property(e => e.FirstName).IsUnicode(false);
            builder.Property(e => e.LastName).IsUnicode(false);
            builder.Property(e => e.Phone).IsUnicode(false);
            builder.Property(e => e.Postcode).IsUnicode(false);
            builder.Property(e => e.State).IsUnicode(false);
            builder.Property(e => e.VIP).IsUnicode(false);
            builder.Property(e => e.OrderReference).IsUnicode(false);
            builder.Property(e => e.DeliveryAddress).IsUnicode(false);
        }
    }
}
