// Jobs 6-12 of the POS database part (001), through the SQL Server stand-in (statements handed to
// SQLite): one test per job, then the rules those jobs rest on. Rows come from PosDatabaseFixture.
using System.Text.Json;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Pos.Database.Schema;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace EvriTra.Cloud.Tests.Database;

/// <summary>
/// All the tests here share one database, and none of them resets it. Job7 retires stock 2's
/// barcodes, and Job8 renames category 4 and deactivates category 5. Later asserts are written to
/// hold whatever order the tests run in.
/// </summary>
[Collection(PosDatabaseCollection.Name)]
public sealed class PosDatabaseTests(PosDatabaseFixture db)
{
    [Fact]
    public async Task Job6_CodesAreSeededFromTheDescription()
    {
        using var context = db.Context();

        // The expected lengths differ by kind: 2 for dissection, class, category and creditor
        // codes, 4 for family, 5 for catalogue and 8 for stock. Family codes come out upper-cased,
        // while stock, catalogue, category and creditor codes keep the description's case.
        Assert.Equal("FR", await context.GenerateDissectionCodeAsync("fresh produce"));
        Assert.Equal("FROZ", await context.GenerateFamilyCodeAsync("frozen food"));
        Assert.Equal("YO", await context.GenerateClassCodeAsync("DAIR", "yoghurt"));
        Assert.Equal("Chocolat", await context.GenerateStockCodeAsync("Chocolate bars"));
        // "Tea" gives only three characters, so five upper-case letters or digits fill the code to
        // eight. In "a b c" the spaces are dropped before padding, which leaves "abc" plus five.
        Assert.Matches("^Tea[A-Z0-9]{5}$", await context.GenerateStockCodeAsync("Tea"));
        Assert.Matches("^abc[A-Z0-9]{5}$", await context.GenerateStockCodeAsync("a b c"));
        Assert.Equal("Winte", await context.GenerateStockCatalogueCodeAsync("Winter range"));
        Assert.Equal("Ga", await context.GenerateCategoryCodeAsync("Garden"));
        Assert.Equal("Ze", await context.GenerateCreditorCodeAsync("Zeta supplies"));
    }

    [Fact]
    public async Task Job6_AClashingCodeIsReplaced_ATooShortDescriptionThrows()
    {
        using var context = db.Context();

        var category = await context.GenerateCategoryCodeAsync("bk specials");
        // The first eight characters, "milk0001", match stock MILK0001 when case is ignored, so
        // the result must still be eight characters but a different code.
        var stock = await context.GenerateStockCodeAsync("milk0001 family");

        Assert.Equal(2, category.Length);
        Assert.DoesNotContain(category, context.Categories.Select(c => c.Code).ToList(), StringComparer.OrdinalIgnoreCase);
        Assert.Equal(8, stock.Length);
        Assert.NotEqual("MILK0001", stock, StringComparer.OrdinalIgnoreCase);
        // "ab c" leaves only three letters once the space is dropped, fewer than a family code's
        // four. The call throws instead of padding the code.
        await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => context.GenerateFamilyCodeAsync("ab c"));
    }

    [Fact]
    public async Task Job7_BarcodesAreFoundByShopAndRow()
    {
        using var context = db.Context();

        // The two live 9300001 rows belong to shops 0 and 3. Asking for shop 4 gives false, and
        // 9300002 gives false because its only row has Inactive = 1.
        Assert.True(await context.BarcodeExistsAsync("9300001"));
        Assert.False(await context.BarcodeExistsAsync("9300001", 4));
        Assert.False(await context.BarcodeExistsAsync("9300002"));
        // With the first argument 0 the call returns false, and with 2, the ID of the shop-3 row,
        // it returns true.
        Assert.False(await context.EnsureBarcodeAsync(0, "9300001", 3));
        Assert.True(await context.EnsureBarcodeAsync(2, "9300001", 3));
        // Row 2 has a NULL Inactive and still counts as live. Order() is needed because the
        // returned order is not fixed.
        Assert.Equal([1, 2], (await context.TryGetStockBarcodesAsync("9300001")).Select(b => b.StockBarcodeID).Order());
    }

    [Fact]
    public async Task Job7_TheAskedShopsBarcodeBeatsTheShop0One()
    {
        using var context = db.Context();

        // Stock 1 has a shop-0 row (1) and a shop-3 row (2). For shop 3 the shop's own row wins.
        // For shop 4, which has no row of its own, row 1 from shop 0 comes back.
        Assert.Equal(2, (await context.GetStockBarcodeAsync(1, 3))!.StockBarcodeID);
        Assert.Equal("[9300001]  pk1/Shop 3", (await context.GetStockBarcodeAsync(1, 3))!.ToString());
        Assert.Equal(1, (await context.GetStockBarcodeAsync(1, 4))!.StockBarcodeID);
        Assert.Equal(2, (await context.TryGetStockBarcodeAsync(1, "9300001", 3, false))!.StockBarcodeID);
        Assert.Equal(1, (await context.TryGetStockBarcodeAsync("9300001", 5))!.StockBarcodeID);
    }

    [Fact]
    public async Task Job7_DeletingAShop0BarcodeRetiresTheStocksShopBarcodesInTheSameSave()
    {
        using var context = db.Context();

        // Row 4 is stock 2's shop-0 barcode. The count of 3 covers row 4 plus rows 5 and 6, the
        // same stock's shop-3 and shop-4 barcodes.
        Assert.Equal(3, await context.DeleteStockBarcodeAsync(4));

        Assert.Empty(context.GetAllStockBarcodes(2).ToList());
        // With the second argument true, retired rows are listed too, and each of them must now be
        // inactive.
        Assert.All(context.GetAllStockBarcodes(2, true).ToList(), b => Assert.True(b.Inactive));
    }

    [Fact]
    public async Task Job7_AnInactiveBarcodeCountsForBarcodeExistsButNotForBarcodeAlreadyUsed()
    {
        using var context = db.Context();

        // Row 3 holds 9300002 with Inactive = 1. The same arguments give true here and false from
        // BarcodeAlreadyUsedAsync.
        Assert.True(context.BarcodeExists(null, 2, "9300002", 0));
        Assert.False(await context.BarcodeAlreadyUsedAsync(null, 2, "9300002", 0));
    }

    [Fact]
    public async Task Job7_TheHouseBarcodeIsTheOutputOfTheDatabasesProcedure()
    {
        using var context = db.Context();

        // The value is read back from the procedure's OUTPUT parameter, so it depends on shop 3's
        // seeded '2' barcode.
        Assert.Equal("2000000000018", await context.GenerateHouseBarcodeAsync(3));
    }

    [Fact]
    public async Task Job8_CategoriesAreUpdatedSoftDeletedAndUnlinked()
    {
        using var context = db.Context();

        // The code is matched ignoring case. It belongs to stock 1, so it counts as used when
        // checked for stock 2 but not for stock 1 itself.
        Assert.True(await context.StockCodeAlreadyUsedAsync(2, "milk0001"));
        Assert.False(await context.StockCodeAlreadyUsedAsync(1, "MILK0001"));
        Assert.Equal(1, await context.UpdateCategoryAsync(4, 2, "UQ", "Updated"));
        // AsNoTracking reads the stored row rather than the context's tracked copy, so the check
        // sees what was actually saved.
        Assert.Equal(2, context.Categories.AsNoTracking().Single(c => c.CategoryID == 4).CategoryTypeID);
        Assert.Equal(1, await context.UpdateCategoryAsync(4, "UR", "Updated again"));
        var updated = context.Categories.AsNoTracking().Single(c => c.CategoryID == 4);
        // The call without a type argument leaves CategoryTypeID at 1, not at the 2 set just
        // before.
        Assert.Equal(("UR", 1), (updated.Code, updated.CategoryTypeID));
        Assert.Equal(1, await context.DeleteCategoryAsync(5));
        Assert.True(context.Categories.AsNoTracking().Single(c => c.CategoryID == 5).InActive);
        Assert.DoesNotContain(5, context.AllCategories.Select(c => c.CategoryID).ToList());
        Assert.True(await context.HasStockCategoryAsync(2, 1));
        Assert.Equal(1, await context.DeleteStockCategoryAsync(2, 1));
        Assert.False(await context.HasStockCategoryAsync(2, 1));
        // This overload takes a StockCategoryID. Row 4 links stock 2 to category 2, so that pair
        // is gone afterwards.
        Assert.Equal(1, await context.DeleteStockCategoryAsync(4));
        Assert.False(await context.HasStockCategoryAsync(2, 2));
    }

    [Fact]
    public async Task Job8_AMissingCategoryThrows()
    {
        using var context = db.Context();

        // A missing category gives a different exception type for update than for delete.
        await Assert.ThrowsAsync<ArgumentNullException>(() => context.UpdateCategoryAsync(99, "XX", "Missing"));
        await Assert.ThrowsAsync<InvalidOperationException>(() => context.DeleteCategoryAsync(99));
    }

    [Fact]
    public async Task Job9_LookupListsHoldTheActiveRowsInOrder()
    {
        using var context = db.Context();
        // Only these seeded codes are compared, so categories that other tests rename, deactivate
        // or add don't change the result. OL is listed so that its absence proves inactive
        // categories are left out.
        string[] kept = ["BK", "TY", "OL"];

        // Whole entities are read, as callers read them, so every column type goes through.
        Assert.Equal(["ACME", "BETA"], context.ActiveCreditors.AsEnumerable().Select(c => c.Code));
        // GONE is left out as inactive, while ACME's NULL Inactive counts as active.
        Assert.Equal(["BK", "TY"], context.AllCategories.AsEnumerable().Select(c => c.Code).Where(kept.Contains));
        Assert.Equal(["BK", "TY"], context.GetAllCategories().AsEnumerable().Select(c => c.Code).Where(kept.Contains));
        Assert.Equal(["BK", "TY"], context.GetAllStockCategories(1).AsEnumerable().Select(s => s.Category!.Code));
        Assert.Equal(["MK"], context.AllClasses.AsEnumerable().Select(c => c.ClassCode));
        // DAIR appears on three rows but only once in the result, next to BAKE, in code order.
        Assert.Equal(["BAKE", "DAIR"], context.AllFamilies.AsEnumerable().Select(c => c.FamilyCode));
        Assert.Equal(["GR"], context.AllDissections.AsEnumerable().Select(d => d.Code));
        // S-OLD stays even though its stock is inactive, and S-MILK-OLD is left out because its
        // own row is inactive.
        Assert.Equal(["S-MILK-A", "S-MILK-B", "S-OLD"], context.GetAllActiveStockSupplierCodes().AsEnumerable().Select(s => s.SupplierCode).Order());
        // Unlike the line above, S-OLD is missing here: it is the only code whose stock, OLDSTOCK,
        // is inactive.
        Assert.Equal(["S-MILK-A", "S-MILK-B"], context.GetAllStockSupplierCodes().AsEnumerable().Select(s => s.SupplierCode));
        // For stock 1, the preferred supplier's code, S-MILK-B, comes before S-MILK-A.
        Assert.Equal(["S-MILK-B", "S-MILK-A"], context.GetStockSupplierCodesAsync(1).AsEnumerable().Select(s => s.SupplierCode));
        Assert.Equal([0, 3], context.GetActiveShops().AsEnumerable().Select(s => s.ShopID).Order());
        Assert.Contains("2000000000017", context.GetAllStockBarcodes().AsEnumerable().Select(b => b.Barcode));
        Assert.Equal([1, 2], context.GetAllStockBarcodes(1).AsEnumerable().Select(b => b.StockBarcodeID).Order());
        Assert.Equal([1, 2, 3], context.GetAllStockBarcodes(1, true).AsEnumerable().Select(b => b.StockBarcodeID).Order());
        // Catalogue 2 is inactive and catalogue 3 is not an online entry, which leaves only 1.
        Assert.Equal([1], await context.GetAllOnlineStockCatalogueIds());
        Assert.Equal(1, await context.GetAllOnlineStockCatalogueIdsCount());
        // OLDSTOCK is inactive and NODESC01 has an empty description; neither appears, and the
        // rest are in code order.
        Assert.Equal(["BREAD001", "MILK0001"], context.GetAllStock().AsEnumerable().Select(s => s.Code));
        Assert.Equal(["MILKO"], context.GetAllStockCatalogues(1).AsEnumerable().Select(c => c.CatalogueCode));
    }

    [Fact]
    public async Task Job10_ADatabaseTriggerIsDeclaredOnTheModelAndASaveToItsTableWorks()
    {
        using var context = db.Context();

        var triggers = context.Model.FindEntityType(typeof(Category))!.GetDeclaredTriggers().Select(t => t.ModelName);
        Assert.Contains("Category_Audit", triggers);
        // The save must succeed on a table that has the trigger. The re-read then shows that the
        // trigger itself fired.
        Assert.Equal(1, await context.UpdateCategoryAsync(6, "TS", "Audited"));
        Assert.Equal("AUDITED", context.Categories.AsNoTracking().Single(c => c.CategoryID == 6).DisplayColour);
    }

    [Fact]
    public async Task Job11_SchemaToolsDescribeTablesAndProcedureResults()
    {
        var code = await new CodeFirstTableBuilder(db.ConnectionString, "Category").BuildCodeFirstTableSchemaAsync();
        var file = Path.GetTempFileName();
        await new JsonTableBuilder(db.ConnectionString).BuildJsonTableSchema(file);
        using var json = JsonDocument.Parse(await File.ReadAllTextAsync(file));
        File.Delete(file);
        var shape = await new StoredProcedureResultBuilder("CategoryList", db.ConnectionString, new() { ["@CategoryTypeID"] = 1 }).BuildResultShapeAsync();

        var nl = Environment.NewLine;
        // Newlines come from Environment.NewLine, so the expected text matches the generated code
        // on any platform.
        Assert.Contains($"[Table(\"Category\")]{nl}public partial class Category{nl}{{{nl}[Key]{nl}public int CategoryID {{ get; set; }}", code.TableSchema);
        Assert.Contains($"[StringLength(2)]{nl}public string Code {{ get; set; }}", code.TableSchema);
        Assert.Contains("public int? FamilyClassID { get; set; }", code.TableSchema);
        Assert.Contains("public Guid? VIPCCatID { get; set; }", code.TableSchema);
        Assert.Contains("builder.Property(e => e.Code).IsUnicode(false);", code.Configuration);
        var category = json.RootElement.GetProperty("Schema").GetProperty("[dbo].[Category]");
        Assert.Equal(10, category.GetProperty("Columns").GetArrayLength());
        Assert.Equal("CategoryID", category.GetProperty("IdentityColumns")[0].GetString());
        Assert.True(json.RootElement.GetProperty("Schema").TryGetProperty("[dbo].[StockBarcode]", out _));
        // The shape lists one line per column of the first result set, giving its SQL type and
        // nullability.
        Assert.Equal($"CategoryID INT NOT NULL,{nl}Code VARCHAR(2) NOT NULL,{nl}Description VARCHAR(40) NOT NULL,{nl}DisplayColour VARCHAR(8) NULL,{nl}", shape);
    }

    [Fact]
    public async Task Job11_ATableWithoutIdentityGetsNoKey()
    {
        // PriceNote has a primary key but no identity column. No [Key] is generated, so [Key]
        // follows identity, not the primary key.
        var code = await new CodeFirstTableBuilder(db.ConnectionString, "PriceNote").BuildCodeFirstTableSchemaAsync();

        Assert.Contains("public int StockID { get; set; }", code.TableSchema);
        Assert.DoesNotContain("[Key]", code.TableSchema);
    }

    [Fact]
    public async Task Job11_AskingPastTheLastResultSetThrows()
    {
        var builder = new StoredProcedureResultBuilder("CategoryList", db.ConnectionString, new() { ["@CategoryTypeID"] = 1 });

        // Index 1 asks for the second result set, but CategoryList returns only one, so a plain
        // Exception is raised.
        var error = await Assert.ThrowsAsync<Exception>(() => builder.BuildResultShapeAsync(1));
        Assert.Equal("Result not found", error.Message);
    }

    [Fact]
    public async Task Job12_SqlExtensionsReadNullsTypesAndNameTheColumnOnError()
    {
        await using var connection = new SqlConnection(db.ConnectionString);
        await connection.OpenAsync();
        await using var command = new SqlCommand(
            "SELECT StockID, Barcode, PackSize, PackPrice, PLU, Inactive, rowguid, SaleDateFrom FROM StockBarcode WHERE Barcode = @barcode AND ShopID = 0 AND (PLU = @plu OR @plu IS NULL)",
            connection);
        command.Parameters.AddWithNullableValue("@barcode", "9300001");
        command.Parameters.AddWithNullableValue("@plu", "");
        await using var reader = await command.ExecuteReaderAsync();

        Assert.True(await reader.ReadAsync());
        Assert.Equal(1, reader.GetInt32("StockID"));
        Assert.Equal("9300001", reader.GetString("Barcode"));
        Assert.Equal((short)1, await reader.GetNullableInt16Async("PackSize"));
        Assert.Equal(2.5m, await reader.GetNullableDecimalAsync("PackPrice"));
        Assert.Null(await reader.GetNullableStringAsync("PLU"));
        Assert.False(await reader.GetNullableBooleanAsync("Inactive"));
        Assert.Equal(Guid.Parse("6F9619FF-8B86-D011-B42D-00C04FC964FF"), await reader.GetNullableGuidAsync("rowguid"));
        // SaleDateFrom is NULL on this row, so the default given is returned.
        Assert.Equal(DateTime.MinValue, await reader.GetNullableDateTimeOrDefaultAsync("SaleDateFrom", DateTime.MinValue));
        Assert.Equal("Error reading column Barcode", Assert.Throws<InvalidCastException>(() => reader.GetInt32("Barcode")).Message);
        // The listed columns may be null. PLU is null and not listed, so it is reported. Once PLU
        // is listed too, the next call passes.
        Assert.Equal("Column PLU is null.", Assert.Throws<InvalidDataException>(() => reader.ErrorOnFirstNullableColumn(["SaleDateFrom"])).Message);
        reader.ErrorOnFirstNullableColumn(["PLU", "SaleDateFrom"]);
        // Only one shop-0 row holds 9300001.
        Assert.False(await reader.ReadAsync());
    }
}
