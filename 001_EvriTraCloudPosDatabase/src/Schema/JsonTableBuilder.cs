/*
 * Dumps the shape of every base table in a SQL Server database as indented JSON, either returned
 * as a string or written to a file. Table names come from INFORMATION_SCHEMA.TABLES. Each table is
 * then described by its own SchemaBuilder call, which opens a separate connection per table while
 * the listing connection stays open.
 */
using Microsoft.Data.SqlClient;
using System.Data;
using System.Text.Json;

namespace EvriTra.Cloud.Pos.Database.Schema
{
    public class JsonTableBuilder(string connectionString)
    {
        private readonly string _connectionString = connectionString;

        /// <summary>
        /// Any existing file at path is overwritten.
        /// </summary>
        public async System.Threading.Tasks.Task BuildJsonTableSchema(string path)
        {
            var jsonValue = await BuildJsonTableSchema();
            await File.WriteAllTextAsync(path, jsonValue);
        }

        public async System.Threading.Tasks.Task<string> BuildJsonTableSchema()
        {
            const string SQLQueryGetAllTables =
                "SELECT TABLE_SCHEMA, TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE';";
            await using (var connection = new SqlConnection(_connectionString))
            {
                await using var command = new SqlCommand(SQLQueryGetAllTables, connection)
                {
                    CommandType = CommandType.Text,
                };
                await connection.OpenAsync();

                List<string> tableNames = [];
                await using (var sqlReader = await command.ExecuteReaderAsync())
                {
                    while (await sqlReader.ReadAsync())
                    {
                        var tableSchema = sqlReader.GetString("TABLE_SCHEMA");
                        var tableName = sqlReader.GetString("TABLE_NAME");
                        // Bracketed, schema-qualified names such as [evritra].[InventoryChangeLog]
                        // serve both as the sp_help argument and as the JSON key.
                        tableNames.Add($"[{tableSchema}].[{tableName}]");
                    }
                }

                Dictionary<string, SchemaTable> schemaJson = [];
                // The per-table map is nested under a single top-level "Schema" property.
                Dictionary<string, object> finalSchema = new()
                {
                    { "Schema", schemaJson }
                };
                // Sorting by the bracketed name gives the JSON keys a stable order across runs.
                foreach (var tableName in tableNames.OrderBy(o => o))
                {
                    var schemaBuilder = new SchemaBuilder(_connectionString, tableName);
                    var schemaTable = await schemaBuilder.BuildTableSchemaAsync();
                    schemaJson.Add(tableName, schemaTable);
                }

                // WriteIndented makes the dump multi-line and readable.
                return JsonSerializer.Serialize(finalSchema, new JsonSerializerOptions { WriteIndented = true });
            }
        }
    }
}
