/*
 * Response for an on-hand update that adds no fields to BaseResponse.
 */
namespace EvriTra.Cloud.DataContract
{
    public class UpdateOnHandResponse : BaseResponse
    {
        public UpdateOnHandResponse()
        {
        }
    }    
}
