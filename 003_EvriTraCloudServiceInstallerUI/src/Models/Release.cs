/*
 * One release-list entry; Version decides which release counts as latest.
 */
using System;

namespace EvriTra.Cloud.Service.Installer.UI.Models;

public class Release
{
    public Version Version { get; set; } = new();
    public string FileName { get; set; } = "";
}
