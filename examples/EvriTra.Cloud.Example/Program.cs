// A short example of the libraries as a caller uses them. Usage:
//   dotnet run --project examples/EvriTra.Cloud.Example -- "<SQL Server connection string>"
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using EvriTra.Cloud.Constants;
using EvriTra.Cloud.DataContract;
using EvriTra.Cloud.DataContract.Validation;
using EvriTra.Cloud.Pos.Database;
using EvriTra.Cloud.Pos.Database.Schema;
using FluentValidation;
using Microsoft.EntityFrameworkCore;
using Serilog;

// A connection string passed as the first argument replaces the built-in local default.
var connectionString = args.Length > 0 ? args[0] : "Server=127.0.0.1,14333;Database=pos;User Id=sa;Password=x;Encrypt=False";

// 002: enum values and the POS database's codes.
Console.WriteLine($"StockType.General is stored as \"{PosEnumHelper.StockTypeFromEnum(StockType.General)}\"");
Console.WriteLine($"Order method \"Y\" reads as {PosEnumHelper.OrderMethodFromString("Y")}");
Console.WriteLine($"GST categories: {string.Join(", ", PosEnumHelper.GetGSTCategories())}");

// 004: a request is checked by the validator its [Validator] attribute names.
var request = new CreateStockRequest(3, "", 2.5m, 10, "Z", "S", "Y", 7);
// The validator type comes from the request's ValidatorAttribute and is built through its
// parameterless constructor; a request type without the attribute would throw here.
var validator = (IValidator)Activator.CreateInstance(request.GetType().GetCustomAttribute<ValidatorAttribute>()!.ValidatorType)!;
// Wrapping the request in ValidationContext<object> lets the non-generic IValidator check it; each
// failed rule prints one line.
foreach (var error in validator.Validate(new ValidationContext<object>(request)).Errors)
{
    Console.WriteLine($"CreateStockRequest: {error.ErrorMessage}");
}

// 001: the POS database; an empty one gets the POS tables from the model and a few rows.
var logger = new LoggerConfiguration().CreateLogger();
var jsonTableBuilder = new JsonTableBuilder(connectionString);
await using var db = new PosDatabaseContext(logger, connectionString);
// The Schema object has one entry per table, so a count of zero marks a database with no tables
// yet.
var schema = JsonNode.Parse(await jsonTableBuilder.BuildJsonTableSchema())!["Schema"]!.AsObject();
if (schema.Count == 0)
{
    // GO is a batch separator that the server does not accept inside a batch, so the generated
    // script is split at lines holding only GO, and each non-blank piece runs on its own.
    foreach (var batch in Regex.Split(db.Database.GenerateCreateScript(), @"^\s*GO\s*$", RegexOptions.Multiline).Where(o => o.Trim().Length > 0))
    {
        await db.Database.ExecuteSqlRawAsync(batch);
    }
    var rowguid = Guid.NewGuid();
    // Each interpolated value becomes a command parameter rather than SQL text; the barcode rows
    // give stock 1 one barcode for shop 0 and another for shop 3, and none for shop 4.
    await db.Database.ExecuteSqlAsync($"""
        INSERT INTO [Shop] (ShopID, Description, rowguid) VALUES ({0}, {"All shops"}, {rowguid}), ({3}, {"Northside"}, {rowguid}), ({4}, {"Southside"}, {rowguid});
        INSERT INTO [Dissection] (DissectionID, Code, Description, Inactive, NonProfit, rowguid) VALUES ({1}, {"ST"}, {"Stationery"}, {false}, {false}, {rowguid});
        INSERT INTO [FamilyClass] (FamilyClassID, FamilyCode, ClassCode, Description, DissectionID, VIPPointsPerDollar, InActive, rowguid) VALUES ({1}, {"PENS"}, {"BP"}, {"Ballpoint pens"}, {1}, {0}, {false}, {rowguid});
        INSERT INTO [Stock] (StockID, Code, Description, FamilyClassID, TaxRate, PrintLabels, StockType, Discountable, rowguid) VALUES ({1}, {"BLUEBALL"}, {"Blue ballpoint pen"}, {1}, {0.1f}, {"Y"}, {"S"}, {true}, {rowguid});
        INSERT INTO [StockBarcode] (StockBarcodeID, StockID, Barcode, PackSize, ShopID, rowguid) VALUES ({1}, {1}, {"9300000000011"}, {(short)1}, {0}, {rowguid}), ({2}, {1}, {"9300000000028"}, {(short)1}, {3}, {rowguid});
        """);
    // Read again so that the tables just created appear in the lookup below.
    schema = JsonNode.Parse(await jsonTableBuilder.BuildJsonTableSchema())!["Schema"]!.AsObject();
}

Console.WriteLine($"Stock code for \"Green ballpoint pen\": {await db.GenerateStockCodeAsync("Green ballpoint pen")}");
Console.WriteLine($"Barcode of stock 1 for shop 3: {(await db.GetStockBarcodeAsync(1, 3))?.Barcode}");
Console.WriteLine($"Barcode of stock 1 for shop 4 (falls back to shop 0): {(await db.GetStockBarcodeAsync(1, 4))?.Barcode}");

// First throws when no table key ends with [StockBarcode], as in a database that already had other
// tables but not this one.
var table = schema.First(o => o.Key.EndsWith("[StockBarcode]"));
Console.WriteLine($"JSON schema of {table.Key}:");
Console.WriteLine(table.Value!.ToJsonString(new() { WriteIndented = true }));
