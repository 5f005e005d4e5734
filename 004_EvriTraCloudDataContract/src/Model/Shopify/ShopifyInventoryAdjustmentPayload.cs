/*
 * Maps a Shopify inventory adjustment JSON payload onto an immutable record; the property: target
 * puts each JsonProperty on the generated property, so Newtonsoft reads keys such as location_id
 * into LocationId.
 */
using Newtonsoft.Json;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

public record ShopifyInventoryAdjustmentPayload([property: JsonProperty("inventory_item_id")] long InventoryItemId,
    [property: JsonProperty("location_id")] long LocationId,
    [property: JsonProperty("available")] int Available,
    [property: JsonProperty("updated_at")] DateTimeOffset UpdatedAt,
    [property: JsonProperty("admin_graphql_api_id")] string AdminGraphqlApiId);
