// Starts the SQL Server stand-in (stubs/SqlServer, statements handed to SQLite) in-process on a free
// port with a fresh SQLite file, builds the POS schema from the model's create script and fills
// it with plain INSERTs, for the database part's (001) tests.
using System.Text.RegularExpressions;
using EvriTra.Cloud.Pos.Database;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Serilog;
using SqlServer;

namespace EvriTra.Cloud.Tests.Database;

/// <summary>
/// Classes marked with [Collection(Name)] share one instance of this fixture, so the server and
/// database file are built once for all of them. xUnit also runs the tests of one collection one
/// after another, not in parallel, so they don't race on the shared rows.
/// </summary>
[CollectionDefinition(Name)]
public sealed class PosDatabaseCollection : ICollectionFixture<PosDatabaseFixture>
{
    /// <summary>
    /// PosDatabaseTests names the collection through this constant, so the attribute and the
    /// definition can't drift apart.
    /// </summary>
    public const string Name = "POS database";
}

public sealed class PosDatabaseFixture : IDisposable
{
    /// <summary>
    /// The quotes are part of the value, so it can be spliced straight into the VALUES lists below.
    /// Every seeded row gets this same rowguid, and Job12 parses the same value back from
    /// StockBarcode.
    /// </summary>
    private const string Guid = "'6F9619FF-8B86-D011-B42D-00C04FC964FF'";

    /// <summary>
    /// A new file name per fixture keeps one run's data apart from another's; Dispose deletes it.
    /// </summary>
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"pos-{System.Guid.NewGuid():N}.db");
    private readonly TdsServer _server;

    public ILogger Logger { get; } = new LoggerConfiguration().CreateLogger();

    public string ConnectionString { get; }

    public PosDatabaseFixture()
    {
        _server = new TdsServer(_file);
        _server.Start();
        // The connection string is built only after Start, from the server's Port, and every later
        // statement and context goes through it.
        ConnectionString = $"Server=127.0.0.1,{_server.Port};Database=pos;User Id=sa;Password=x;Encrypt=False";

        // The script comes from a context type of its own: EF builds one model per context type, so
        // PosDatabaseContext's model is built later, once the trigger below exists.
        using (var scriptContext = new ScriptContext(Logger, ConnectionString))
        {
            // GO separates batches and is not itself SQL, so the script is cut on lines holding
            // only GO. Multiline makes ^ and $ match at each line. Each piece is then sent as its
            // own command.
            foreach (var batch in Regex.Split(scriptContext.Database.GenerateCreateScript(), @"^\s*GO\s*$", RegexOptions.Multiline))
            {
                // Splitting can leave blank pieces, for example after the last GO; these are
                // skipped rather than sent as empty commands.
                if (batch.Trim().Length > 0) Execute(batch);
            }
        }
        // Rows needs the tables from the script, so it runs only after the create script. It also
        // creates PriceNote, a table that the model's script does not produce.
        Execute(Rows);
        // The trigger is written in SQLite's form. Any update to a category's Code sets that row's
        // DisplayColour to AUDITED. That includes category 4, which Job8 renames, as well as
        // category 6, which Job10 checks.
        Execute("CREATE TRIGGER Category_Audit AFTER UPDATE OF Code ON category BEGIN UPDATE Category SET DisplayColour = 'AUDITED' WHERE CategoryID = NEW.CategoryID; END;");
        // This returns, as an OUTPUT parameter, the shop's largest barcode starting with '2',
        // taken as a number, plus @PosNumbersId. In shop 3, 9300011 is left out by the LIKE, so
        // the maximum is 2000000000017. With @PosNumbersId = 1, that gives 2000000000018.
        Execute("""
            CREATE PROCEDURE NewHouseBarcode299 @PosNumbersId int, @NewBarcode varchar(13) OUTPUT, @ShopId int AS
            SELECT @NewBarcode = CAST(MAX(CAST(Barcode AS bigint)) + @PosNumbersId AS varchar(13))
            FROM StockBarcode WHERE ShopID = @ShopId AND Barcode LIKE '2%'
            """);
        // Job11 reads back the shape of this procedure's single result set: four columns, filtered
        // by type.
        Execute("CREATE PROCEDURE CategoryList @CategoryTypeID int AS SELECT CategoryID, Code, Description, DisplayColour FROM Category WHERE CategoryTypeID = @CategoryTypeID");
    }

    /// <summary>
    /// Each call gives a new context that the caller disposes. Every context uses the same
    /// database, so writes made by one test stay visible to the tests after it.
    /// </summary>
    public PosDatabaseContext Context() => new(Logger, ConnectionString);

    /// <summary>
    /// Each statement gets its own connection and a single command. A multi-statement string such
    /// as Rows therefore runs as one batch.
    /// </summary>
    public void Execute(string sql)
    {
        using var connection = new SqlConnection(ConnectionString);
        connection.Open();
        using var command = new SqlCommand(sql, connection);
        command.ExecuteNonQuery();
    }

    public void Dispose()
    {
        // Connections that the pool still holds open are closed before the server is disposed and
        // its file deleted.
        SqlConnection.ClearAllPools();
        _server.Dispose();
        File.Delete(_file);
    }

    /// <summary>
    /// The primary constructor only passes its arguments through. The context therefore maps the
    /// same model as PosDatabaseContext, under a different context type.
    /// </summary>
    private sealed class ScriptContext(ILogger logger, string connectionString) : PosDatabaseContext(logger, connectionString);

    /// <summary>
    /// The rows are shaped for the filters under test: Inactive set to 1, set to NULL, or set to 0.
    /// For example, Shop 0 (NULL) and Shop 3 (0) are active but Shop 4 (1) is not. FamilyClass 1
    /// has a NULL ClassCode, 3 has an empty one, and 4 is inactive, so only MK counts as a class.
    /// </summary>
    private const string Rows = $"""
        INSERT INTO [Shop] (ShopID, Description, Inactive, rowguid) VALUES (0, 'All shops', NULL, {Guid}), (3, 'Northside', 0, {Guid}), (4, 'Southside', 1, {Guid});
        INSERT INTO [CategoryType] (CategoryTypeID, CategoryDescription, rowguid) VALUES (1, 'General', {Guid}), (2, 'Seasonal', {Guid});
        INSERT INTO [Category] (CategoryID, CategoryTypeID, Code, Description, FieldProtection, InActive, rowguid) VALUES
          (1, 1, 'BK', 'Books', 0, 0, {Guid}), (2, 1, 'TY', 'Toys', 0, 0, {Guid}), (3, 1, 'OL', 'Old lines', 0, 1, {Guid}),
          (4, 1, 'UP', 'To update', 0, 0, {Guid}), (5, 1, 'DL', 'To delete', 0, 0, {Guid}), (6, 1, 'TR', 'Audited', 0, 0, {Guid});
        INSERT INTO [Dissection] (DissectionID, Code, Description, Inactive, NonProfit, rowguid) VALUES
          (1, 'GR', 'Grocery', 0, 0, {Guid}), (2, 'OB', 'Obsolete', 1, 0, {Guid});
        INSERT INTO [FamilyClass] (FamilyClassID, FamilyCode, ClassCode, Description, DissectionID, VIPPointsPerDollar, InActive, rowguid) VALUES
          (1, 'DAIR', NULL, 'Dairy', 1, 0, 0, {Guid}), (2, 'DAIR', 'MK', 'Milk', 1, 0, 0, {Guid}),
          (3, 'BAKE', '', 'Bakery', 1, 0, 0, {Guid}), (4, 'DAIR', 'CH', 'Cheese', 1, 0, 1, {Guid});
        INSERT INTO [Stock] (StockID, Code, Description, FamilyClassID, TaxRate, PrintLabels, StockType, Discountable, Inactive, rowguid) VALUES
          (1, 'MILK0001', 'Milk 1L', 2, 0.1, 'Y', 'N', 1, NULL, {Guid}), (2, 'BREAD001', 'Bread', 3, 0.1, 'Y', 'N', 1, 0, {Guid}),
          (3, 'OLDSTOCK', 'Old', 2, 0.1, 'Y', 'N', 1, 1, {Guid}), (4, 'NODESC01', '', 2, 0.1, 'Y', 'N', 1, 0, {Guid});
        INSERT INTO [Creditor] (CreditorID, CompanyID, Code, Name, Term, FamilyClassID, SubAgentItemiseStatement, HoldForPayment, ReturnsFormCreditAuto,
          PurchaseInSupplierOrders, PurchaseShowPrices, PurchaseCycle, PurchaseBreakupPackets, LabelsType, PriceGSTInc, Inactive, rowguid) VALUES
          (1, 1, 'ACME', 'Acme', 'M', 1, 0, 0, 0, 0, 0, 'W', 0, 'N', 1, NULL, {Guid}), (2, 1, 'BETA', 'Beta', 'M', 1, 0, 0, 0, 0, 0, 'W', 0, 'N', 1, 0, {Guid}),
          (3, 1, 'GONE', 'Gone', 'M', 1, 0, 0, 0, 0, 0, 'W', 0, 'N', 1, 1, {Guid});
        INSERT INTO [StockSupplierCode] (StockSupplierCodeID, StockID, CreditorID, SupplierCode, PreferredSupplier, InActive, rowguid) VALUES
          (1, 1, 1, 'S-MILK-A', 0, NULL, {Guid}), (2, 1, 2, 'S-MILK-B', 1, 0, {Guid}), (3, 1, 1, 'S-MILK-OLD', 0, 1, {Guid}), (4, 3, 1, 'S-OLD', 1, NULL, {Guid});
        INSERT INTO [StockCatalogue] (StockCatalogueID, StockID, Description, CatalogueCode, StorePictureInDB, Fragile, Refridgerated, Perishable,
          HeavyWarning, Secure, CompleteToExport, Inactive, OnlineEntry, rowguid) VALUES
          (1, 1, 'Milk online', 'MILKO', 0, 0, 1, 1, 0, 0, 0, 0, 1, {Guid}), (2, 1, 'Milk archive', 'MILKA', 0, 0, 1, 1, 0, 0, 0, 1, 1, {Guid}),
          (3, 2, 'Bread shelf', 'BREAD', 0, 0, 0, 1, 0, 0, 0, 0, 0, {Guid});
        INSERT INTO [StockCategory] (StockCategoryID, StockID, CategoryID, rowguid) VALUES (1, 1, 1, {Guid}), (2, 1, 2, {Guid}), (3, 2, 1, {Guid}), (4, 2, 2, {Guid});
        INSERT INTO [StockBarcode] (StockBarcodeID, StockID, Barcode, PackSize, ShopID, Inactive, PackPrice, rowguid) VALUES
          (1, 1, '9300001', 1, 0, 0, 2.5, {Guid}), (2, 1, '9300001', 1, 3, NULL, 2.75, {Guid}), (3, 1, '9300002', 6, 0, 1, 12, {Guid}),
          (4, 2, '9300010', 1, 0, 0, 3, {Guid}), (5, 2, '9300011', 1, 3, 0, 3, {Guid}), (6, 2, '9300012', 1, 4, NULL, 3, {Guid}),
          (7, 4, '2000000000017', 1, 3, 0, 1, {Guid});
        CREATE TABLE [PriceNote] ([StockID] int NOT NULL, [Note] varchar(40) NULL, CONSTRAINT [PK_PriceNote] PRIMARY KEY ([StockID]));
        """;
}
