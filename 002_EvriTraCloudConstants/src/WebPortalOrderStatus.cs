/*
 * Values are explicit, so listing Complete first does not change that PendingPayment is zero.
 */
namespace EvriTra.Cloud.Constants
{
    public enum WebPortalOrderStatus
    {
        Complete = 3,
        PendingPayment = 0,
        Processing = 1,
        OnHold = 2,
        Cancelled = 4,
        Refunded = 5,
        Failed = 6

    }
}
