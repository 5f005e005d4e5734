/*
 * Starts the installer UI. At startup it checks whether .NET 9 is installed. If it is, it builds
 * the main view model with the shared logger and settings, opens the main window, and ties that
 * window's closing to application shutdown. If it is not, it warns the user, optionally opens the
 * download page in the default browser, and shuts down.
 */
using Serilog;
using Serilog.Events;
using Serilog.Exceptions;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using Telerik.Windows.Controls;
using EvriTra.Cloud.Service.Installer.UI.DotNet;
using EvriTra.Cloud.Service.Installer.UI.Settings;
using EvriTra.Cloud.Service.Installer.UI.ViewModel;

namespace EvriTra.Cloud.Service.Installer.UI;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
	/// <summary>
	/// One logger for the whole process, writing to the console and to a log file beside the
	/// executable, capped at 20 × 1024 = 20480 bytes.
	/// </summary>
	static readonly ILogger Logger = new LoggerConfiguration()
		.Enrich.WithExceptionDetails()
		.WriteTo.Console()
		.WriteTo.File(
			Path.Combine(AppContext.BaseDirectory, "service-installer-log.txt"),
			fileSizeLimitBytes: 20 * 1024
		)
		.CreateLogger();
	private readonly IAppSettings _appSettings = new AppSettings();

	public App()
	{
		// The theme is set before InitializeComponent so that controls created from App.xaml pick
		// it up.
		StyleManager.ApplicationTheme = new MaterialTheme();
		InitializeComponent();
	}

	private void Application_Startup(object sender, StartupEventArgs e)
	{
		var hasNet9 = DotNetHelper.HasDotNet9Installed();

		if (hasNet9)
		{
			var viewModel = new MainWindowViewModel(Logger, _appSettings);
			var mainWindow = new MainWindow(viewModel);
			// The window needs the view model to be constructed, so the back-reference is filled
			// in afterwards.
			viewModel.MainWindow = mainWindow;
			mainWindow.Closing += Window_Closing;
			mainWindow.Show();
		}
		else
		{
			var result = MessageBox.Show("This application requires .NET 9 to be installed. Please download prior to continuing.", ".NET 9", MessageBoxButton.OKCancel, MessageBoxImage.Warning);

			// Either way no window opens, so the application ends here.
			if (result == MessageBoxResult.OK)
			{
				Process.Start(new ProcessStartInfo()
				{
					FileName = "https://dotnet.microsoft.com/en-us/download/dotnet/thank-you/runtime-9.0.11-windows-x64-installer",
					UseShellExecute = true
				});
			}

			Shutdown();
		}
	}

	private void Window_Closing(object sender, CancelEventArgs e)
	{
		Current.Shutdown();
	}
}
