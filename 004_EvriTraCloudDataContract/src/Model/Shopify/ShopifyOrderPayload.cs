/*
 * Record that Newtonsoft.Json fills from snake_case order JSON, with each property bound to its
 * JSON key by an explicit JsonProperty name.
 */
using TypeGen.Core.TypeAnnotations;
using Newtonsoft.Json;

namespace EvriTra.Cloud.DataContract.Model.Shopify;

/// <summary>
/// The property: target puts each JsonProperty on the generated property; Id is a long and
/// CreatedAt keeps its offset as a DateTimeOffset.
/// </summary>
public record ShopifyOrderPayload(
    [property: JsonProperty("id")]
    long Id,

    [property: JsonProperty("admin_graphql_api_id")]
    string? AdminGraphqlApiId,

    [property: JsonProperty("name")]
    string Name,

    [property: JsonProperty("total_price")]
    decimal TotalPrice,

    [property: JsonProperty("currency")]
    string Currency,

    [property: JsonProperty("financial_status")]
    string? FinancialStatus,

    [property: JsonProperty("fulfillment_status")]
    string? FulfillmentStatus,

    [property: JsonProperty("created_at")]
    DateTimeOffset CreatedAt
);
