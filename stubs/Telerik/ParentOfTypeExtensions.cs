// Stand-in for Telerik UI for WPF, which is not served here; the real controls take its place on
// Windows.
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Telerik.Windows.Controls;

public static class ParentOfTypeExtensions
{
	/// <summary>
	/// The nearest ancestor of type T, walking the visual tree and, where it ends, the logical
	/// tree; null when there is none.
	/// </summary>
	public static T? ParentOfType<T>(this DependencyObject element) where T : DependencyObject
	{
		for (var parent = GetParent(element); parent != null; parent = GetParent(parent))
		{
			if (parent is T found) return found;
		}

		return null;
	}

	private static DependencyObject? GetParent(DependencyObject element)
	{
		return (element is Visual or Visual3D ? VisualTreeHelper.GetParent(element) : null) ?? LogicalTreeHelper.GetParent(element);
	}
}
