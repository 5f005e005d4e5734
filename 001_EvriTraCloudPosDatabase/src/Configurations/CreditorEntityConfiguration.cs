/*
 * Configures how Entity Framework Core maps Dbo.Creditor. Most of its text properties become
 * non-Unicode columns, and three properties get a fixed decimal precision. The StockSupplierCodes
 * collection is bound as a required one-to-many relationship that is not cascaded on delete. The
 * constructor only forwards a Serilog logger and a DbTriggerCache to
 * AutoTriggerBuilderEntityTypeConfiguration, and ConfigureEntity overrides that base class's hook
 * with the entity-specific mappings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class CreditorEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Dbo.Creditor>
{
    /// <summary>
    /// Holds no state of its own; the logger and trigger cache go straight to the base class.
    /// </summary>
    public CreditorEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<Dbo.Creditor> builder)
    {

        // IsUnicode(false) maps each listed string to a non-Unicode column (varchar rather than
        // nvarchar on SQL Server). Any string property not listed here keeps EF Core's Unicode
        // default.
        builder.Property(e => e.Code).IsUnicode(false);
        builder.Property(e => e.Name).IsUnicode(false);
        builder.Property(e => e.ContactTechnical).IsUnicode(false);
        builder.Property(e => e.ContactAccountant).IsUnicode(false);
        builder.Property(e => e.Address_1).IsUnicode(false);
        builder.Property(e => e.Address_2).IsUnicode(false);
        builder.Property(e => e.Address_3).IsUnicode(false);
        builder.Property(e => e.PostalAddress).IsUnicode(false);
        builder.Property(e => e.Telephone).IsUnicode(false);
        builder.Property(e => e.Fax).IsUnicode(false);
        builder.Property(e => e.Email).IsUnicode(false);
        builder.Property(e => e.WebSite).IsUnicode(false);
        builder.Property(e => e.Term).IsUnicode(false);
        builder.Property(e => e.PurchaseAccountNo).IsUnicode(false);
        // Precision 19 with scale 4 allows 15 digits before the point and 4 after, so 1234.5678
        // fits exactly while a fifth decimal place does not.
        builder.Property(e => e.MinPurchase).HasPrecision(19, 4);
        builder.Property(e => e.Description).IsUnicode(false);
        builder.Property(e => e.StockType).IsUnicode(false);
        builder.Property(e => e.ReturnFrequency).IsUnicode(false);
        builder.Property(e => e.ReturnStyle).IsUnicode(false);
        builder.Property(e => e.PurchaseCycle).IsUnicode(false);
        builder.Property(e => e.LabelsType).IsUnicode(false);
        builder.Property(e => e.ReturnInterval).IsUnicode(false);
        builder.Property(e => e.ABN).IsUnicode(false);
        builder.Property(e => e.SupplierCodeSubset).IsUnicode(false);
        builder.Property(e => e.EDI_Account).IsUnicode(false);
        builder.Property(e => e.EDI_Password).IsUnicode(false);
        builder.Property(e => e.EDI_PricingCode).IsUnicode(false);
        builder.Property(e => e.SuggestedRetail1_Description).IsUnicode(false);
        builder.Property(e => e.SuggestedRetail2_Description).IsUnicode(false);
        builder.Property(e => e.SuggestedRetail3_Description).IsUnicode(false);
        builder.Property(e => e.OrderType).IsUnicode(false);
        builder.Property(e => e.Warehouse1_Code).IsUnicode(false);
        builder.Property(e => e.Warehouse1_Description).IsUnicode(false);
        builder.Property(e => e.Warehouse2_Code).IsUnicode(false);
        builder.Property(e => e.Warehouse2_Description).IsUnicode(false);
        builder.Property(e => e.Warehouse3_Code).IsUnicode(false);
        builder.Property(e => e.Warehouse3_Description).IsUnicode(false);
        builder.Property(e => e.Warehouse4_Code).IsUnicode(false);
        builder.Property(e => e.Warehouse4_Description).IsUnicode(false);
        builder.Property(e => e.Warehouse5_Code).IsUnicode(false);
        builder.Property(e => e.Warehouse5_Description).IsUnicode(false);
        builder.Property(e => e.ReturnFormStyle).IsUnicode(false);
        builder.Property(e => e.RRPDiscount).HasPrecision(19, 4);
        builder.Property(e => e.Notes).IsUnicode(false);
        builder.Property(e => e.DefaultMarginMarkup).HasPrecision(19, 4);
        // IsRequired makes the foreign key non-nullable, so each StockSupplierCodes row must
        // reference a Creditor. With NoAction, the database constraint refuses to delete a
        // Creditor that still has such rows instead of cascading, and EF Core leaves tracked
        // dependents' keys unchanged.
        builder.HasMany(e => e.StockSupplierCodes).WithOne(e => e.Creditor)
            .IsRequired()
            .OnDelete(DeleteBehavior.NoAction);
    }
}
