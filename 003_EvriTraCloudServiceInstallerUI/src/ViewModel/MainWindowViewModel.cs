using CommunityToolkit.Mvvm.Input;
using Serilog;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using EvriTra.Cloud.DataContract.Model;
using EvriTra.Cloud.Service.Installer.UI.Settings;
using EvriTra.Cloud.Service.Installer.UI.WebServices;

namespace EvriTra.Cloud.Service.Installer.UI.ViewModel;

/// <summary>
/// The main window's steps: sign in, pick one of the user's shops, install, finish. The user name,
/// password and chosen shop are kept in IAppSettings, where the install reads them.
/// </summary>
public class MainWindowViewModel : BaseViewModel
{
    private readonly IAppSettings _appSettings;

    public MainWindowViewModel(ILogger logger, IAppSettings appSettings)
    {
        _appSettings = appSettings;
        Install = new InstallViewModel(logger, appSettings);

        SignInCommand = new AsyncRelayCommand(async () =>
        {
            try
            {
                // The password box's Password is not bindable, so it is read from the window.
                appSettings.Password = MainWindow!.PasswordTextBox.Password;

                var response = await new AuthenticationWebService(appSettings.BaseAppUrl).GetTokenAsync(appSettings.Username, appSettings.Password);

                if (!response.Success)
                    throw new InvalidOperationException(string.Join(",", response.Errors));

                Shops.Clear();
                foreach (var shop in response.AppShops)
                    Shops.Add(shop);
                logger.Information("Signed in; {Count} shops available.", Shops.Count);
            }
            catch (Exception e)
            {
                MessageBox.Show($"Unable to sign in: {e.Message}.", "Sign in", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        });

        // Closing the host window ends the application (App.Window_Closing).
        FinishCommand = new RelayCommand(() => Window.GetWindow(MainWindow!)?.Close());
    }

    public MainWindow? MainWindow { get; set; }

    public InstallViewModel Install { get; }

    public ObservableCollection<AppShopModel> Shops { get; } = new();

    public string Username
    {
        get => _appSettings.Username;
        set => _appSettings.Username = value;
    }

    public AppShopModel SelectedShop
    {
        get => _appSettings.AppShopModel;
        set => _appSettings.AppShopModel = value;
    }

    public System.Windows.Input.ICommand SignInCommand { get; }

    public System.Windows.Input.ICommand FinishCommand { get; }
}
