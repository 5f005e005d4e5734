/*
 * Response with no members of its own beyond those inherited from BaseResponse.
 */
namespace EvriTra.Cloud.DataContract.Response.Stock;

public class MoveStockToClassResponse : BaseResponse
{
}
