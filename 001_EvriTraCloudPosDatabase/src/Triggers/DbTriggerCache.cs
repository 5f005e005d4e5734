/*
 * Loads every trigger in the database once and keeps them in a dictionary keyed by the parent
 * table's name, one TableTriggerCacheItem per table listing its trigger names. Load queries
 * sysobjects for type 'TR', groups the rows by table and adds each group. Errors are logged and
 * rethrown. Keys are bare table names, compared ordinally and case-sensitively by the default
 * Dictionary comparer.
 */
using Microsoft.Data.SqlClient;
using Serilog;
using System.Data;

namespace EvriTra.Cloud.Pos.Database.Triggers;

public class TableTriggerCacheItem
{
    public TableTriggerCacheItem(string tableName, IEnumerable<string> triggers)
    {
        TableName = tableName ?? throw new ArgumentNullException(nameof(tableName));
        // Null arguments are rejected, but an empty trigger list is accepted.
        Triggers = triggers ?? throw new ArgumentNullException(nameof(triggers));
    }

    public string TableName { get; }
    public IEnumerable<string> Triggers { get; }
}

public class DbTriggerCache : Dictionary<string, TableTriggerCacheItem>
{
    private readonly ILogger _logger;
    private readonly string _cn;

    public DbTriggerCache(ILogger logger, string cn)
    {
        _logger = logger;
        _cn = cn;
    }

    public void Load()
    {
        try
        {
            foreach (var item in GetAllTriggers())
            {
                // Add throws on an existing key, so a second Load on the same instance throws.
                Add(item.TableName, item);
            }
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "Error loading DB Trigger Cache");
            throw;
        }
    }

    private IEnumerable<TableTriggerCacheItem> GetAllTriggers()
    {
        try
        {
            var result = new List<TableTriggerCacheItem>();
            List<(string tableName, string triggerName)> triggerList = [];

            // Automatic connection dispose
            using (var connection = new SqlConnection(_cn))
            using (var command = new SqlCommand("SELECT sysobjects.name AS Name, OBJECT_NAME(parent_obj) AS TableName FROM sysobjects WHERE sysobjects.type = 'TR'", connection))
            {
                command.CommandType = CommandType.Text;
                // All rows are read and the connection is disposed before grouping starts.
                connection.Open();

                using var reader = command.ExecuteReader();
                while (reader.Read())
                {
                    triggerList.Add(
                        (tableName: reader.GetString("TableName"),
                        triggerName: reader.GetString("Name")));

                }
            }

            // Grouping turns rows such as (Orders, trg1) and (Orders, trg2) into one entry for
            // Orders listing trg1 and trg2. ToList materializes the names, so the item holds a
            // fixed list.
            var groupedTriggers = triggerList.GroupBy(o => o.tableName);
            foreach (var group in groupedTriggers)
            {
                result.Add(
                    new TableTriggerCacheItem(group.Key, group.Select(o => o.triggerName).ToList())
                );
            }

            return result;
        }
        catch (Exception ex)
        {
            _logger.Error(ex, "Error retrieving triggers from database");
            throw;
        }
    }
}
