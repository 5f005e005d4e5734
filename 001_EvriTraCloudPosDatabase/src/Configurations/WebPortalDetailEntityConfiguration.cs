/*
 * Maps web portal detail lines: unit costs, line totals and the tax-inclusive unit price become
 * decimal(19,4), stock and GST text becomes varchar, and three match type and field pairs become
 * fixed-length and variable-length varchar columns respectively.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations
{
    public class WebPortalDetailEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<WebPortalDetail>
    {
        public WebPortalDetailEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache) { }

        public override void ConfigureEntity(EntityTypeBuilder<WebPortalDetail> builder)
        {
            builder.Property(e => e.StockCode).IsUnicode(false);
            builder.Property(e => e.StockName).IsUnicode(false);
            // A unit cost such as 3.3333 keeps all four decimal places, and totals may reach 15
            // integer digits.
            builder.Property(e => e.UnitCost).HasPrecision(19, 4);
            builder.Property(e => e.UnitCostIncTax).HasPrecision(19, 4);
            builder.Property(e => e.LineTotal).HasPrecision(19, 4);
            builder.Property(e => e.LineTotalIncTax).HasPrecision(19, 4);
            builder.Property(e => e.GSTCategory).IsUnicode(false);
            builder.Property(e => e.UnitPriceInc).HasPrecision(19, 4);
            // IsFixedLength makes MatchType1 a char column, so SQL Server pads shorter values with
            // spaces and they come back padded unless trimmed; the MatchField columns stay
            // variable length.
            builder.Property(e => e.MatchType1).IsFixedLength().IsUnicode(false);
            builder.Property(e => e.MatchField1).IsUnicode(false);
            builder.Property(e => e.MatchType2).IsFixedLength().IsUnicode(false);
            builder.Property(e => e.MatchField2).IsUnicode(false);
            builder.Property(e => e.MatchType3).IsFixedLength().IsUnicode(false);
            builder.Property(e => e.MatchField3).IsUnicode(false);
        }
    }
}
