/*
 * A window that lives inside a host WPF Window and carries its taskbar presence and closing over
 * to that host. Minimizing hides it and restoring shows it. Once loaded, it hooks the host's
 * Closing and StateChanged events, re-raising Closing to its own subscribers and reapplying the
 * stored taskbar flag whenever the host changes state. Centering walks the owner chain to the top
 * owner.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using Telerik.Windows.Controls;
using EvriTra.Cloud.Service.Installer.UI.ViewModel;
using MessageBox = Telerik.Windows.Controls.RadWindow;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MessageBoxResult = System.Windows.MessageBoxResult;

namespace EvriTra.Cloud.Service.Installer.UI.AppWindow;

public class TaskbarRadWindow : RadWindow
{
	public event CancelEventHandler? Closing;
	private bool _showInTaskbar;

	public TaskbarRadWindow(IViewModel viewModel, bool canClose = true)
	{
		DataContext = viewModel;
		CanClose = canClose;
		WindowStateChanged += TaskbarRadWindow_WindowStateChanged;
		Loaded += TaskbarRadWindow_Loaded;
	}

	public bool CenterOnLayoutUpdated { get; set; }

	private void TaskbarRadWindow_WindowStateChanged(object? sender, EventArgs e)
	{
		switch (WindowState)
		{
			case WindowState.Normal:
			case WindowState.Maximized:
				Visibility = Visibility.Visible;
				break;
			case WindowState.Minimized:
				Visibility = Visibility.Hidden;
				break;
		}
	}

	private TaskbarRadWindow? GetRealOwner()
	{
		// Every owner in the chain must be a TaskbarRadWindow, or the cast throws.
		var owner = (TaskbarRadWindow?)Owner;

		while (owner?.Owner != null)
		{
			owner = (TaskbarRadWindow)owner.Owner;
		}

		return owner;
	}

	public void Center()
	{
		var owner = GetRealOwner();

		if (owner != null)
		{
			// Example: an owner of 1000×800 and this window at 400×300 give offsets of 300 and
			// 250. A Normal owner at Left 100, Top 50 puts this window at 400, 300; otherwise it
			// goes to 300, 250 from the origin.
			var posx = (owner.ActualWidth - ActualWidth) / 2;
			var posy = (owner.ActualHeight - ActualHeight) / 2;

			if (owner.WindowState == WindowState.Normal)
			{
				Left = owner.Left + posx;
				Top = owner.Top + posy;
			}
			else
			{
				Left = posx;
				Top = posy;
			}
		}
	}

	public void Maximize()
	{
		WindowState = WindowState.Maximized;
	}

	public void Minimize()
	{
		WindowState = WindowState.Minimized;
	}

	private void TaskbarRadWindow_Loaded(object sender, RoutedEventArgs e)
	{
		// The host Window may not exist before loading, so a true flag stored earlier is reapplied
		// here.
		if (ShowInTaskBar)
		{
			ShowInTaskBar = true;
		}

		var window = GetWindow()!;
		window.Closing += Window_Closing;
		window.StateChanged += Window_StateChanged;
	}

	private void Window_StateChanged(object? sender, EventArgs e)
	{
		SetShowInTaskbar(_showInTaskbar);
	}

	private void Window_Closing(object? sender, CancelEventArgs e)
	{
		Closing?.Invoke(sender, e);
	}

	public bool ShowInTaskBar
	{
		get { return _showInTaskbar; }
		set
		{
			_showInTaskbar = value;
			SetShowInTaskbar(_showInTaskbar);
		}
	}

	private void SetShowInTaskbar(bool showInTaskbar)
	{
		var window = GetWindow();
		if (window != null)
		{
			window.ShowInTaskbar = showInTaskbar;
		}
	}

	protected Window? GetWindow()
	{
		return this.ParentOfType<Window>();
	}
}
