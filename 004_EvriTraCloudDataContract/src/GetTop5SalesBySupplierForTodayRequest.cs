/*
 * The request's only field is a caller-supplied date used as today.
 */
namespace EvriTra.Cloud.DataContract;

public class GetTop5SalesBySupplierForTodayRequest(
    DateTime today
): BaseRequest
{
    public DateTime Today { get; } = today;
}
