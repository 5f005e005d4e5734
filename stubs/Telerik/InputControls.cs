// Stand-in for Telerik UI for WPF, which is not served here; the real controls take its place on
// Windows. Plain WPF controls under the Telerik names.
using System.Windows.Controls;

namespace Telerik.Windows.Controls;

public class RadWatermarkTextBox : TextBox
{
}

public class RadComboBox : ComboBox
{
}

/// <summary>
/// Hosts a PasswordBox; Password is a plain property, not bindable, as on the real control.
/// </summary>
public class RadPasswordBox : ContentControl
{
	private readonly PasswordBox _passwordBox = new();

	public RadPasswordBox()
	{
		Content = _passwordBox;
	}

	public string Password
	{
		get => _passwordBox.Password;
		set => _passwordBox.Password = value;
	}
}
