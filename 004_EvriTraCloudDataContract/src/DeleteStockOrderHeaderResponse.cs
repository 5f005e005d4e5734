/*
 * Declares nothing beyond BaseResponse, which gives header deletion its own response type.
 */
namespace EvriTra.Cloud.DataContract;

public class DeleteStockOrderHeaderResponse : BaseResponse
{
}
