/*
 * An empty BaseResponse subtype with no properties or constructors of its own.
 */
namespace EvriTra.Cloud.DataContract;

public class SaveUserSettingResponse : BaseResponse
{
}
