/*
 * Configures how Entity Framework Core maps Dbo.Customer, mostly by marking its many text
 * properties as non-Unicode columns. Three properties (CreditLimit, SubMagDisc and SubStatDisc)
 * are given precision 19 and scale 4. No relationships or keys are configured here. The
 * constructor forwards a Serilog logger and a DbTriggerCache to
 * AutoTriggerBuilderEntityTypeConfiguration, and ConfigureEntity overrides that base class's hook
 * to supply the per-column mappings.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;
using EvriTra.Cloud.Pos.Database.Triggers;

namespace EvriTra.Cloud.Pos.Database.Configurations;

public class CustomerEntityConfiguration : AutoTriggerBuilderEntityTypeConfiguration<Dbo.Customer>
{
    /// <summary>
    /// Adds no state; both dependencies are handed unchanged to the base class.
    /// </summary>
    public CustomerEntityConfiguration(ILogger logger, DbTriggerCache cache) : base(logger, cache)
    {
    }

    public override void ConfigureEntity(EntityTypeBuilder<Dbo.Customer> builder)
    {

        // Every IsUnicode(false) call makes that string a non-Unicode column (varchar on SQL
        // Server), which stores one byte per character in single-byte code pages. Characters
        // outside the database's code page may not be stored as entered. A string property left
        // out of this list keeps EF Core's Unicode default.
        builder.Property(e => e.Code).IsUnicode(false);
        // The s-prefixed properties (sCode, sName_1 to sName_6 and sStreet_1 to sStreet_3) are
        // configured exactly like their unprefixed counterparts. Each one still needs its own
        // line, because nothing here applies the setting by pattern.
        builder.Property(e => e.sCode).IsUnicode(false);
        builder.Property(e => e.Name_1).IsUnicode(false);
        builder.Property(e => e.sName_1).IsUnicode(false);
        builder.Property(e => e.sName_2).IsUnicode(false);
        builder.Property(e => e.sName_3).IsUnicode(false);
        builder.Property(e => e.sName_4).IsUnicode(false);
        builder.Property(e => e.sName_5).IsUnicode(false);
        builder.Property(e => e.sName_6).IsUnicode(false);
        builder.Property(e => e.Name_2).IsUnicode(false);
        builder.Property(e => e.Contact).IsUnicode(false);
        builder.Property(e => e.HouseNo).IsUnicode(false);
        builder.Property(e => e.FlatNo).IsUnicode(false);
        builder.Property(e => e.Street).IsUnicode(false);
        builder.Property(e => e.sStreet_1).IsUnicode(false);
        builder.Property(e => e.sStreet_2).IsUnicode(false);
        builder.Property(e => e.sStreet_3).IsUnicode(false);
        builder.Property(e => e.Suburb).IsUnicode(false);
        builder.Property(e => e.PCode).IsUnicode(false);
        builder.Property(e => e.State).IsUnicode(false);
        builder.Property(e => e.PostalHead).IsUnicode(false);
        builder.Property(e => e.PostalSuburb).IsUnicode(false);
        builder.Property(e => e.PostalPcode).IsUnicode(false);
        builder.Property(e => e.PostalState).IsUnicode(false);
        builder.Property(e => e.TelephoneHome).IsUnicode(false);
        builder.Property(e => e.TelephoneWork).IsUnicode(false);
        builder.Property(e => e.Mobile).IsUnicode(false);
        builder.Property(e => e.Fax).IsUnicode(false);
        builder.Property(e => e.Email).IsUnicode(false);
        builder.Property(e => e.Terms).IsUnicode(false);
        // Scale 4 keeps four decimal places out of 19 digits in total, so a CreditLimit of 2500.5
        // is held as 2500.5000 and the largest whole part has 15 digits.
        builder.Property(e => e.CreditLimit).HasPrecision(19, 4);
        builder.Property(e => e.CustType).IsUnicode(false);
        builder.Property(e => e.StatementsPrint).IsUnicode(false);
        builder.Property(e => e.StatementReason).IsUnicode(false);
        builder.Property(e => e.StatementFrequency).IsUnicode(false);
        builder.Property(e => e.IndentCustomer).IsUnicode(false);
        builder.Property(e => e.CreditCardType).IsUnicode(false);
        builder.Property(e => e.CreditCardNo).IsUnicode(false);
        builder.Property(e => e.VIPBarcode).IsUnicode(false);
        builder.Property(e => e.ABN).IsUnicode(false);
        builder.Property(e => e.ChequeAccountName).IsUnicode(false);
        builder.Property(e => e.ChequeAccountBank).IsUnicode(false);
        builder.Property(e => e.ChequeAccountBranch).IsUnicode(false);
        builder.Property(e => e.AdjustSupply).IsUnicode(false);
        builder.Property(e => e.Message).IsUnicode(false);
        builder.Property(e => e.BPayID).IsUnicode(false);
        builder.Property(e => e.VIpBarcode2).IsUnicode(false);
        builder.Property(e => e.HireBarcode).IsUnicode(false);
        builder.Property(e => e.SubStatMsg).IsUnicode(false);
        builder.Property(e => e.SubDelvMsg).IsUnicode(false);
        builder.Property(e => e.GPSLat).IsUnicode(false);
        builder.Property(e => e.GPSLong).IsUnicode(false);
        // These two get the same 19,4 precision as CreditLimit. A value such as 0.125 keeps all
        // three of its decimals, because the scale allows up to four.
        builder.Property(e => e.SubMagDisc).HasPrecision(19, 4);
        builder.Property(e => e.SubStatDisc).HasPrecision(19, 4);
        builder.Property(e => e.EmailXtra).IsUnicode(false);
        builder.Property(e => e.VIPCentralBC).IsUnicode(false);
        builder.Property(e => e.RFIDTag).IsUnicode(false);
    }
}
