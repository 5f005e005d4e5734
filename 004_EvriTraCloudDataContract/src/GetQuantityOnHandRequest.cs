/*
 * Requests on-hand quantities, with an optional active-since date and a flag for leaving out items
 * whose on-hand quantity is zero.
 */
using System;

namespace EvriTra.Cloud.DataContract;

public class GetQuantityOnHandRequest : BaseRequest
{
    public GetQuantityOnHandRequest(DateTime? activeSinceDate, bool excludeItemsZeroOnHand)
    {
        ActiveSinceDate = activeSinceDate;
        ExcludeItemsZeroOnHand = excludeItemsZeroOnHand;
    }

    public DateTime? ActiveSinceDate { get; }

    public bool ExcludeItemsZeroOnHand { get; }
}
