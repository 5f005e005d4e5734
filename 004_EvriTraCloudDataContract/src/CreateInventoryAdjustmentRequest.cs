/*
 * Wraps one MultiShop payload as a request, stored exactly as passed.
 */
using EvriTra.Cloud.DataContract.Schema;

namespace EvriTra.Cloud.DataContract;

public class CreateInventoryAdjustmentRequest(
	MultiShop payload
): BaseRequest
{
	public MultiShop Payload { get; } = payload;
}
