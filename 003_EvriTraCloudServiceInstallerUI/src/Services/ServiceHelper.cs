using System;
using System.ServiceProcess;

namespace EvriTra.Cloud.Service.Installer.UI.Services;

public static class ServiceHelper
{
    /// <summary>
    /// Starts the installed Windows service and waits up to 30 seconds for it to run; throws when
    /// it is not installed or does not start.
    /// </summary>
    public static void StartService(string name, string[]? args)
    {
        using var controller = new ServiceController(name);
        controller.Start(args ?? Array.Empty<string>());
        controller.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
    }
}
