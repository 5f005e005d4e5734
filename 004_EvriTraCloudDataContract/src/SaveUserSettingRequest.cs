/*
 * Saves a named user setting with its SettingType. Constructing it with a null name throws
 * ArgumentNullException.
 */
using EvriTra.Cloud.Constants;

namespace EvriTra.Cloud.DataContract
{
    public class SaveUserSettingRequest(
		string name,
		string? value,
		SettingType type
    ) : BaseRequest
    {
        public string Name { get; } = name ?? throw new ArgumentNullException(nameof(name));
		/// <summary>
		/// Value may be null, unlike Name.
		/// </summary>
		public string? Value { get; } = value;
        public SettingType Type { get; } = type;
    }
}
