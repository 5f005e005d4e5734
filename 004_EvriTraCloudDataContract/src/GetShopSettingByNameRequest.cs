/*
 * Names the shop setting to look up. A null name throws ArgumentNullException at construction.
 */
namespace EvriTra.Cloud.DataContract
{
    public class GetShopSettingByNameRequest(
        string name
    ) : BaseRequest
    {
        public string Name { get; } = name ?? throw new ArgumentNullException(nameof(name));
    }
}
