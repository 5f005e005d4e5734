/*
 * Builds a new PosDatabaseContext on each Create call from the logger and connection string fixed
 * at construction, so contexts are never shared between calls.
 */
using Serilog;
using EvriTra.Cloud.Pos.Database;

namespace EvriTra.Cloud.Service.Installer.UI.Factory;

public class DbFactory
{
    private readonly ILogger _logger;
    private readonly string _connectionString;

    public DbFactory(ILogger logger, string connectionString)
    {
        _logger = logger;
        _connectionString = connectionString;
    }

    public PosDatabaseContext Create()
    {
        return new PosDatabaseContext(_logger, _connectionString);
    }
}
