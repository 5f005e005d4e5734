/*
 * Names the customer for a recent-promotions query; JsonConstructor binds deserialized JSON to the
 * get-only CustomerId.
 */
using System;
using System.Text.Json.Serialization;

namespace EvriTra.Cloud.DataContract;

public class GetRecentPromotionsRequest
{
    [JsonConstructor]
    public GetRecentPromotionsRequest(Guid customerId)
    {
        CustomerId = customerId;
    }

    public Guid CustomerId { get; }
}
