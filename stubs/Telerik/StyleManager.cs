// Stand-in for Telerik UI for WPF, which is not served here; the real controls take its place on
// Windows. The theme is only held: the plain WPF controls keep their own look.
namespace Telerik.Windows.Controls;

public class Theme
{
}

public class MaterialTheme : Theme
{
}

public static class StyleManager
{
	public static Theme? ApplicationTheme { get; set; }
}
