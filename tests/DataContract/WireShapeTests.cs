using System.Text.Json;
using EvriTra.Cloud.DataContract;
using EvriTra.Cloud.DataContract.Model;
using EvriTra.Cloud.DataContract.Model.Shopify;

namespace EvriTra.Cloud.Tests.DataContract;

public class WireShapeTests
{
    private static T RoundTrip<T>(T value, out string json)
    {
        json = JsonSerializer.Serialize(value);
        return JsonSerializer.Deserialize<T>(json)!;
    }

    [Fact]
    public void ResponsesCarryErrorsOnlyWhenThereAreSome()
    {
        var shop = new AppShopModel(4, "North", "UTC", 2, Guid.NewGuid());
        var ok = RoundTrip(new AuthenticateUserResponse(Guid.NewGuid(), appShops: [shop]), out var okJson);
        var failed = RoundTrip(new AuthenticateUserResponse(errors: ["Bad password"]), out var failedJson);

        Assert.DoesNotContain("Errors", okJson);
        Assert.True(ok.Success);
        Assert.Equal(shop, Assert.Single(ok.AppShops));
        Assert.Contains("\"Errors\":[\"Bad password\"]", failedJson);
        Assert.False(failed.Success);
        Assert.Equal(["Bad password"], failed.Errors);
        Assert.False(RoundTrip(new BeginDatabaseBackupResponse(["busy"]), out _).Success);
        Assert.True(new BeginDatabaseBackupResponse([]).Success);
    }

    [Fact]
    public void JsonConstructorShapesRoundTrip()
    {
        var quick = RoundTrip(new QuickStockModel(5, "PEN", "Blue pen", "93000001", "SKU1"), out _);
        Assert.Equal(("PEN", "93000001", "SKU1"), (quick.Code, quick.Barcode, quick.Sku));

        var detail = new StockOrderDetailModel(1, 2, 5, 6, 3.5m, 10, 8, 1, 2m, 2m, "N", 10, 1, 4m, "Blue pen", "SKU1", 7, 1.5m);
        var added = RoundTrip(new AddStockByBarcodeForStockOrderResponse(detail), out var addedJson);
        Assert.True(added.Added);
        Assert.Equal(3.5m, added.Detail.OnHand);
        Assert.DoesNotContain("Added", addedJson);
        Assert.False(RoundTrip(new AddStockByBarcodeForStockOrderResponse(), out _).Added);

        var history = new PersistedStockInvoiceReceiveHistoryModel("I1", null, 3, null, 1, null, 2, 4, "North");
        Assert.Equal(history, RoundTrip(history, out var historyJson));
        Assert.Contains("\"ShopName\":\"North\"", historyJson);
    }

    [Fact]
    public void BatchResultsKeepTheirOrderAndShops()
    {
        var north = new AppShopModel(1, "North", "UTC", 1, null);
        var south = new AppShopModel(2, "South", "UTC", 2, null);

        var batch = BatchShopResponse.FromData([north.FromData("a"), south.FromData("b")]);
        var read = RoundTrip(batch, out _);

        Assert.Equal([("North", "a"), ("South", "b")], read.Result.Select(r => (r.Shop.Name, r.Data)));
        Assert.Empty(JsonSerializer.Deserialize<BatchShopResponse<int>>("{\"Result\":null}")!.Result);
        Assert.Equal([1, 2], BatchResponse.FromData([BatchTransactionResult.FromData(1), BatchTransactionResult.FromData(2)]).Result.Select(r => r.Data));
    }

    [Fact]
    public void ShopifyPayloadsReadTheirSnakeCaseJson()
    {
        var order = Newtonsoft.Json.JsonConvert.DeserializeObject<ShopifyOrderPayload>(
            """{"id":820982911946154508,"admin_graphql_api_id":"gid://shopify/Order/1","name":"#9999","total_price":"403.00","currency":"AUD","financial_status":"paid","fulfillment_status":null,"created_at":"2026-10-20T16:15:47+10:00"}""")!;
        var level = Newtonsoft.Json.JsonConvert.DeserializeObject<ShopifyInventoryAdjustmentPayload>(
            """{"inventory_item_id":271878346596884015,"location_id":24826418,"available":7,"updated_at":"2026-10-20T16:15:47-04:00","admin_graphql_api_id":"gid://shopify/InventoryLevel/1"}""")!;

        Assert.Equal(820982911946154508, order.Id);
        Assert.Equal("gid://shopify/Order/1", order.AdminGraphqlApiId);
        Assert.Equal(403.00m, order.TotalPrice);
        Assert.Equal("paid", order.FinancialStatus);
        Assert.Null(order.FulfillmentStatus);
        Assert.Equal(TimeSpan.FromHours(10), order.CreatedAt.Offset);
        Assert.Equal((271878346596884015, 24826418, 7), (level.InventoryItemId, level.LocationId, level.Available));
    }
}
