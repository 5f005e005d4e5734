/*
 * Runs one wizard step that sets up a local service through a single asynchronous command. The
 * command authenticates against a web service, reads the POS connection details and register
 * number through PosRegistryReader, and looks up the shop id in that database. It then writes a
 * service settings file, downloads and extracts an installer, runs it and starts the service. The
 * stages run strictly in order, because later ones read values that earlier ones stored, and each
 * stage reports through UpdateStatus, so the progress bar restarts per stage rather than tracking
 * the whole run. Any exception stops the sequence, shows a message box and leaves AllowNext
 * unchanged.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvriTra.Cloud.Pos.Database;
using EvriTra.Cloud.Pos.Database.Dbo;
using EvriTra.Cloud.Service.Installer.UI.Archive;
using EvriTra.Cloud.Service.Installer.UI.Factory;
using EvriTra.Cloud.Service.Installer.UI.Models;
using EvriTra.Cloud.Service.Installer.UI.PosBrowser;
using EvriTra.Cloud.Service.Installer.UI.Services;
using EvriTra.Cloud.Service.Installer.UI.Settings;
using EvriTra.Cloud.Service.Installer.UI.WebServices;

namespace EvriTra.Cloud.Service.Installer.UI.ViewModel;

public class InstallViewModel : BaseWizardViewModel
{
    /// <summary>
    /// Passed to the installer as --service-name and used again to start the service, so both steps
    /// refer to the same name.
    /// </summary>
    private const string ServiceName = "PosConnectionProxyService";

    private readonly ILogger _logger;

    public InstallViewModel(ILogger logger, IAppSettings appSettings)
    {
        _logger = logger;

        // The whole installation runs inside this command body, and AllowNext becomes true only
        // after every step has succeeded.
        StartInstallCommand = new AsyncRelayCommand(async (o) =>
        {
            try
            {
                UpdateStatus("Getting authentication info.", 5);

                var authenticationWebService = new AuthenticationWebService(appSettings.BaseAppUrl);

                var authModel = await authenticationWebService.GetAuthenticationId(
                    appSettings.Username, appSettings.Password, appSettings.AppShopModel.Id);

                // A failed authentication stops the run here, and its error strings are joined
                // with commas into the message the user sees.
                if (!authModel.Success)
                    throw new InvalidOperationException(string.Join(",", authModel.Errors));

                // Stored on the shared settings because BuildAndSaveServiceSettingsAsync later
                // reads the authentication id from there, so this assignment must come before that
                // call.
                appSettings.AuthenticationIdResponse = authModel;

                UpdateStatus("Getting connection info.", 10);

                var posConnectionInfo = await GetConnectionInfoAsync();
                logger.Information("PosBrowser connection info retrieved successfully {Server}/{Database}.", posConnectionInfo.Server, posConnectionInfo.Database);

                UpdateStatus("Getting register info.", 20);
                var registerNumber = await GetRegisterNumberAsync();

                UpdateStatus("Getting shop info.", 40);
                // Uses the connection info and register number from the two previous steps, so
                // their order matters.
                var shopId = await GetShopIdAsync(logger, posConnectionInfo, registerNumber);
                logger.Information("ShopId retrieved successfully {ShopId}.", shopId);

                UpdateStatus("Saving service configuration file.", 70);
                await BuildAndSaveServiceSettingsAsync(appSettings, posConnectionInfo, shopId);
                logger.Information("Service configuration file saved successfully.");

                UpdateStatus("Checking for releases.", 100);

                var releaseConfiguration = await ReleaseConfiguration.LoadFromUrlAsync(appSettings.ReleaseDownloadUrl);

                var latestRelease = releaseConfiguration.GetLatestRelease();
                // Without a release to download the run stops before any folder is created or file
                // is downloaded.
                if (latestRelease == null)
                {
                    throw new InvalidOperationException("Unable to determine a valid release to download.");
                }

                await Task.Delay(1000);
                UpdateStatus("Creating directory...", 50);

                // The folder is named after the release file without its extension, so a file
                // app-1.2.zip gives a folder app-1.2 under the local path. It receives both the
                // application archive and the extracted installer.
                var archiveFolder = Path.Combine(PathHelper.GetLocalPath(), Path.GetFileNameWithoutExtension(latestRelease.FileName));
                logger.Information("Archive folder path determined {ArchiveFolder}.", archiveFolder);

                // An existing folder is reused rather than recreated.
                if (!Directory.Exists(archiveFolder))
                {
                    Directory.CreateDirectory(archiveFolder);
                }

                UpdateStatus("Creating directory...", 100);
                await Task.Delay(1000);
                UpdateStatus("Starting downloads...", 0);

                var fileDownloader = new EvriTra.Cloud.Service.Installer.UI.Http.FileDownloader();

                var installerOutputPath = Path.Combine(PathHelper.GetLocalPath(), appSettings.InstallerFilename);
                // The callback receives a fraction. For p = 0.375 the label shows it as a
                // one-decimal percentage, and Convert.ToInt32(37.5) rounds to even, giving 38. A
                // null InstallerUrl is passed on as an empty string.
                await fileDownloader.DownloadFileWithProgressAsync(appSettings.InstallerUrl ?? "", installerOutputPath, new Progress<double>(p =>
                {
                    UpdateStatus($"Downloading installer {p:P1}", Convert.ToInt32(p * 100));
                }));
                logger.Information("Installer downloaded successfully to {InstallerOutputPath}.", installerOutputPath);
                await Task.Delay(1000);

                var appOutputPath = Path.Combine(archiveFolder, latestRelease.FileName);
                // The application URL is built from BaseDownloadUrl, a fixed service-v2 segment
                // and the release file name.
                await fileDownloader.DownloadFileWithProgressAsync($"{appSettings.BaseDownloadUrl}/service-v2/{latestRelease.FileName}", appOutputPath, new Progress<double>(p =>
                {
                    UpdateStatus($"Downloading application {p:P1}", Convert.ToInt32(p * 100));
                }));
                logger.Information("Application downloaded successfully to {AppOutputPath}.", appOutputPath);
                await Task.Delay(1000);

                UpdateStatus("Extracting archive...", 0);
                // Extracts the installer download, not the application archive, into the archive
                // folder, so the installer executable ends up beside the downloaded application
                // archive.
                ZipHelper.ExtractToDirectory(installerOutputPath, archiveFolder);
                logger.Information("Archive extracted successfully from {InstallerOutputPath} to {ArchiveFolder}.", installerOutputPath, archiveFolder);
                UpdateStatus("Preparing application for installation.", 100);

                await Task.Delay(1000);
                UpdateStatus("Installing windows service...", 0);
                var appInstallerPath = Path.Combine(archiveFolder, $"EvriTra.Cloud.Service.Installer.exe");
                logger.Information("Installer path determined {InstallerPath}.", appInstallerPath);

                // A non-zero exit code throws here, which ends the run before any attempt to start
                // the service.
                await RunCommandLineApplication(appInstallerPath, $"--action=Install --format=Zip --service-name={ServiceName}");
                      
                logger.Information("Windows service installed successfully.");

                UpdateStatus("Attempting to start service.", 20);
                await Task.Delay(1000);

                UpdateStatus("Attempting to start service...", 40);
                ServiceHelper.StartService(ServiceName, null);

                UpdateStatus("Service successfully started.", 100);
                await Task.Delay(1000);

                UpdateStatus("Installation is complete.", 100);
                AllowNext = true;
            }
            catch (Exception e)
            { 
                // Every failure from any stage lands here. The user sees only the exception
                // message, and AllowNext keeps its previous value.
                MessageBox.Show($"An error has occurred: {e.Message}.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        });
    }

    /// <summary>
    /// Starts the process without a shell and with standard output redirected, logs all of that
    /// output, then waits for exit and throws on a non-zero exit code. If Process.Start returns
    /// null, the method returns without error.
    /// </summary>
    public async Task RunCommandLineApplication(string applicationPath, string arguments)
    {
        var processStartInfo = new ProcessStartInfo
        {
            FileName = applicationPath,
            Arguments = arguments,
            RedirectStandardOutput = true,
            UseShellExecute = false,
            CreateNoWindow = true
        };

        using var process = Process.Start(processStartInfo);

        if (process != null)
        {
            using (var reader = process.StandardOutput)
            {
                // Output is read to its end before waiting for exit, because waiting first could
                // stall once the child fills the redirected pipe buffer.
                var output = await reader.ReadToEndAsync();
                _logger.Information("Command line application output: {Output}", output);
            }

            await process.WaitForExitAsync();

            if (process.ExitCode != 0)
                throw new InvalidOperationException($"{Path.GetFileName(applicationPath)} exited with code {process.ExitCode}");
        }
    }

    /// <summary>
    /// Sets both bound properties and logs the pair, so the log records each stage exactly as the
    /// user saw it.
    /// </summary>
    private void UpdateStatus(string message, int progressValue)
    {
        Status = message;
        ProgressValue = progressValue;
        _logger.Information("Status updated: {Status} - {ProgressValue}%", message, progressValue);
    }

    private async Task<int> GetShopIdAsync(ILogger logger, PosConnectionInfo info, int registerNumber)
    {
        var factory = new DbFactory(logger, BuildConnectionString(info));
        await using var dbContext = factory.Create();

        // Joins each matching register machine to its station and takes the station's ShopID.
        // Projecting to int? makes FirstOrDefaultAsync yield null when nothing matches, instead of
        // a 0 that could pass as a real id. With no ordering, the database decides which row is
        // returned when there are several matches.
        var result = await dbContext.RegisterMachine
            .Where(o => o.RegKey32bit == registerNumber)
            .Join(dbContext.RegisterStation,
                outer => outer.RegisterStationID,
                inner => inner.RegisterStationID,
                (outer, inner) => inner
            )
            .Select(o => (int?)o.ShopID)
            .FirstOrDefaultAsync();

        if (result == null)
        {
            throw new InvalidOperationException($"Unable to find a valid ShopId based on the RegisterNumber {registerNumber}.");
        }

        return result.Value;
    }

    private async Task<PosConnectionInfo> GetConnectionInfoAsync()
    {
        // A null result from the registry lookup aborts the installation with a readable message.
        var posConnectionInfo = PosRegistryReader.TryGetConnectionInfo();
        if (posConnectionInfo == null)
        {
            throw new InvalidOperationException("Unable to find a valid PosBrowser connection on this computer.");
        }

        // The fixed pause only keeps the status text visible and has no effect on the returned
        // value.
        await Task.Delay(2000);
        return posConnectionInfo;
    }

    private async Task<int> GetRegisterNumberAsync()
    {
        var registerNumber = PosRegistryReader.TryGetRegisterNumber();
        if (registerNumber == null)
        {
            throw new InvalidOperationException("Unable to find valid RegisterNumber on this computer.");
        }

        await Task.Delay(2000);
        return registerNumber.Value;
    }

    private async Task BuildAndSaveServiceSettingsAsync(IAppSettings appSettings, PosConnectionInfo info, int shopId)
    {
        // The database part uses the same connection string as the shop lookup, so the service
        // connects exactly as the installer just did.
        var serviceSettings = new ServiceSettings
        {
            PosDbConnection = BuildConnectionString(info),
            Endpoint = "https://sync.pos-proxy.example",
            AuthenticationId = appSettings.AuthenticationIdResponse.AuthenticationId.Value,
            ShopId = shopId
        };

        serviceSettings.Save();

        await Task.Delay(2000);
    }

    private string BuildConnectionString(PosConnectionInfo info)
    {
        // Multiple active result sets are enabled and encryption is turned off. This string is
        // used both by the lookup query and in the saved service settings.
        var builder = new SqlConnectionStringBuilder
        {
            DataSource = info.Server,
            Password = info.Password,
            UserID = info.Username,
            InitialCatalog = info.Database,
            MultipleActiveResultSets = true,
            ApplicationName = "EvriTra.Cloud.Service",
            Encrypt = false
        };

        return builder.ConnectionString;
    }

    #region Properties

    public double ProgressValue
    {
        get => _ProgressValue;
        set
        {
            // Skipping equal values avoids raising change notifications for repeated updates. The
            // setter takes a double, although UpdateStatus only ever passes whole numbers from 0
            // to 100.
            if (_ProgressValue == value)
                return;
            _ProgressValue = value;
            OnPropertyChanged(nameof(ProgressValue));
        }
    }
    private double _ProgressValue;

    public string Status
    {
        get => _Status;
        set
        {
            // An ordinal comparison means that a change in letter case alone still counts as a
            // change and raises a notification.
            if (string.Equals(_Status, value, StringComparison.Ordinal))
                return;
            _Status = value;
            OnPropertyChanged(nameof(Status));
        }
    }
    private string _Status;

    #endregion Properties

    #region Commands

    /// <summary>
    /// Bound by the view to start the installation; it is created once in the constructor and never
    /// replaced.
    /// </summary>
    public System.Windows.Input.ICommand StartInstallCommand { get; }

    #endregion Commands
}
