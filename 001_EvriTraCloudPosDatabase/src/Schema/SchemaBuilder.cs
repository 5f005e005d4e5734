/*
 * Reads one table's shape by running sp_help and walking its result sets in order. The first set
 * gives the object name, the second gives the columns, and the third gives the identity column.
 * The result is a SchemaTable whose SchemaColumn entries follow database column order, and the
 * code-first and JSON builders consume it. Each call opens and disposes its own connection.
 */
using Microsoft.Data.SqlClient;
using System.Data;

namespace EvriTra.Cloud.Pos.Database.Schema
{
    internal class SchemaBuilder(string connectionString, string table)
    {
        private readonly string _connectionString = connectionString;
        private readonly string _table = table;

        /// <summary>
        /// Prec and Scale are read as strings and trimmed before parsing, so a value like "   19"
        /// becomes 19. An empty or non-numeric value leaves null.
        /// </summary>
        public async Task<(int? prec, int? scale)> GetPrecScaleAsync(SqlDataReader reader)
        {
            var precString = await reader.GetNullableStringAsync("Prec");
            var scaleString = await reader.GetNullableStringAsync("Scale");
            int? prec = null;
            int? scale = null;

            if (!string.IsNullOrEmpty(precString) && int.TryParse(precString.Trim(), out var precValue))
                prec = precValue;

            if (!string.IsNullOrEmpty(scaleString) && int.TryParse(scaleString.Trim(), out var scaleValue))
                scale = scaleValue;

            return (prec, scale);
        }

        public async System.Threading.Tasks.Task<SchemaTable> BuildTableSchemaAsync()
        {
            await using (var connection = new SqlConnection(_connectionString))
            {
                // The table name is passed as the @objname parameter value rather than spliced
                // into the SQL text.
                await using var command = new SqlCommand("EXEC sp_help @objname", connection) { CommandType = CommandType.Text };
                command.Parameters.AddWithValue("@objname", _table);
                await connection.OpenAsync();

                SchemaTable table = new();

                await using var sqlReader = await command.ExecuteReaderAsync();
                // The row of the first result set supplies the object's name, which has no schema
                // part.
                await sqlReader.ReadAsync();
                {
                    table.TableName = sqlReader.GetString("Name");
                    // This relies on sp_help's result-set order for a table, where the second set
                    // lists the columns.
                    await sqlReader.NextResultAsync(); // Column properties
                    {
                        // counter records each column's zero-based position in the order sp_help
                        // returns the columns.
                        var counter = 0;
                        while (await sqlReader.ReadAsync())
                        {
                            var scales = await GetPrecScaleAsync(sqlReader);

                            table.Columns.Add(
                                new()
                                {
                                    Name = sqlReader.GetString("Column_name"),
                                    Index = counter++,
                                    Nullable = sqlReader.GetString("Nullable") == "yes",
                                    Type = sqlReader.GetString("Type"),
                                    Length = sqlReader.GetInt32("Length"),
                                    Precision = scales.prec,
                                    Scale = scales.scale
                                });
                        }
                    }
                    // The third set names the identity column. A second row aborts with
                    // NotImplementedException.
                    await sqlReader.NextResultAsync(); // Identity
                    {
                        while (await sqlReader.ReadAsync())
                        {
                            table.IdentityColumns.Add(sqlReader.GetString("Identity"));
                            if (table.IdentityColumns.Count > 1)
                                throw new NotImplementedException("More than one identity column detected.");
                        }
                    }

                    return table;
                }
            }
        }
    }

    /// <summary>
    /// JsonTableBuilder serializes this type as it stands, so renaming a property changes the JSON
    /// keys.
    /// </summary>
    public class SchemaTable
    {
        public string TableName { get; set; }
        public IList<SchemaColumn> Columns { get; } = new List<SchemaColumn>();
        public IList<string> IdentityColumns { get; } = new List<string>();
    }

    /// <summary>
    /// Precision and Scale stay null when sp_help gives no numeric value. Length is the length
    /// sp_help reports.
    /// </summary>
    public class SchemaColumn
    {
        public string Name { get; set; }
        public int Index { get; set; }
        public string Type { get; set; }
        public int Length { get; set; }
        public bool Nullable { get; set; }
        public int? Precision { get; set; }
        public int? Scale { get; set; }
    }
}
