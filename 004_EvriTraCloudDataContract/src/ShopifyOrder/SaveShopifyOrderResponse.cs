/*
 * Response with no members beyond those inherited from BaseResponse, exported as a TypeScript
 * interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.ShopifyOrder;

[ExportTsInterface]
public class SaveShopifyOrderResponse : BaseResponse
{
}
