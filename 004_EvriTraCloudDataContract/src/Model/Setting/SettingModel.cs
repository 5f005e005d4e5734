/*
 * Holds one named setting, its optional text value and its SettingType.
 */
using System;
using EvriTra.Cloud.Constants;

namespace EvriTra.Cloud.DataContract.Model.Setting;

public class SettingModel(int id, string name, string? value, SettingType type)
{
    public int Id { get; } = id;
    /// <summary>
    /// A null name throws at construction.
    /// </summary>
    public string Name { get; } = name ?? throw new ArgumentNullException(nameof(name));
    public string? Value { get; } = value;
    public SettingType Type { get; } = type;
}
