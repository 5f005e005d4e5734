// Stand-in for Telerik UI for WPF, which is not served here; the real controls take its place on
// Windows. Only the members the installer uses.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls;

/// <summary>
/// A content control that Show hosts in a plain Window; WindowState, Left and Top follow that
/// Window once it exists.
/// </summary>
public class RadWindow : ContentControl
{
	private Window? _window;
	private WindowState _windowState;
	private double _left = double.NaN;
	private double _top = double.NaN;

	public event EventHandler? WindowStateChanged;

	public bool CanClose { get; set; } = true;

	public RadWindow? Owner { get; set; }

	public WindowState WindowState
	{
		get => _windowState;
		set
		{
			if (_windowState == value) return;
			_windowState = value;
			if (_window != null) _window.WindowState = value;
			WindowStateChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	public double Left
	{
		get => _left;
		set
		{
			_left = value;
			if (_window != null) _window.Left = value;
		}
	}

	public double Top
	{
		get => _top;
		set
		{
			_top = value;
			if (_window != null) _window.Top = value;
		}
	}

	public void Show()
	{
		_window = new Window
		{
			Content = this,
			Left = Left,
			Top = Top,
			WindowState = WindowState,
			Owner = Owner?.ParentOfType<Window>()
		};
		_window.Closing += (s, e) => e.Cancel = !CanClose;
		_window.StateChanged += (s, e) => WindowState = _window.WindowState;
		_window.Show();
	}
}
