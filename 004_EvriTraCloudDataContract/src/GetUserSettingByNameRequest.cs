/*
 * Names the user setting to read. A null name throws ArgumentNullException when the request is
 * constructed.
 */
namespace EvriTra.Cloud.DataContract
{
    public class GetUserSettingByNameRequest(
        string name
    ) : BaseRequest
    {
        public string Name { get; } = name ?? throw new ArgumentNullException(nameof(name));
    }
}
