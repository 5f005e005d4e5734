// Stand-in for Telerik UI for WPF, which is not served here; the real controls take its place on
// Windows. Maps the Telerik XAML namespace to the stand-in controls.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
