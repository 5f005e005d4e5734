/*
 * Executes a stored procedure and describes one of its result sets as text, one "name TYPE
 * NULL|NOT NULL," line per column. BuildResultShapeAsync opens the connection, runs the procedure,
 * steps to the requested set and hands the reader to the static BuildFromSchemaAsync, which reads
 * only the column schema.
 */
using Microsoft.Data.SqlClient;
using System.Text;

namespace EvriTra.Cloud.Pos.Database.Schema;

public class StoredProcedureResultBuilder
{
    private readonly Dictionary<string, object> _sqlParameterCollection;
    private readonly string _storedProcedureName;
    private readonly string _connectionString;

    public StoredProcedureResultBuilder(string storedProcedureName, string connectionString, Dictionary<string, object>? parameters = null)
    {
        // A null parameter set becomes an empty dictionary, so the procedure is then called with
        // no parameters.
        _sqlParameterCollection = parameters ?? new Dictionary<string, object>();
        _storedProcedureName = storedProcedureName;
        _connectionString = connectionString;
    }

    public static async Task<string> BuildFromSchemaAsync(SqlDataReader reader)
    {
        var queryBuilder = new StringBuilder();
        var columnSchema = await reader.GetColumnSchemaAsync();

        // A non-null varchar column Code of size 4 gives "Code VARCHAR(4) NOT NULL,". Only the
        // exact type name varchar gets a length, a null AllowDBNull counts as NOT NULL, and the
        // last line also ends in a comma.
        for (int columnIndex = 0; columnIndex < reader.FieldCount; columnIndex++)
        {
            var columnInfo = columnSchema[columnIndex];
            var nullable = columnInfo.AllowDBNull == true ? "NULL" : "NOT NULL";

            if (columnInfo.DataTypeName == "varchar")
            {
                queryBuilder.Append($"{columnInfo.ColumnName} {columnInfo.DataTypeName.ToUpperInvariant()}({columnInfo.ColumnSize}) {nullable}");
            }
            else
            {
                queryBuilder.Append($"{columnInfo.ColumnName} {columnInfo.DataTypeName?.ToUpperInvariant()} {nullable}");
            }

            queryBuilder.Append(",").AppendLine();
        }

        return queryBuilder.ToString();
    }

    public async Task<string> BuildResultShapeAsync(int resultNo = 0)
    {
        await using var connection = new SqlConnection(_connectionString);
        await using var command = new SqlCommand(_storedProcedureName, connection);
        command.CommandType = System.Data.CommandType.StoredProcedure;

        foreach (var pair in _sqlParameterCollection)
        {
            if (pair.Value != null) {
                command.Parameters.AddWithValue(pair.Key, pair.Value);
            } else {
                command.Parameters.AddWithValue(pair.Key, DBNull.Value);
            }
        }

        await connection.OpenAsync();

        int currentResultNo = 0;
        // This line runs the procedure, so its side effects take place even when only the shape is
        // wanted.
        var reader = await command.ExecuteReaderAsync();
        try
        {

            // Result sets count from zero, so resultNo 1 skips the first set and describes the
            // second. A resultNo that never matches throws once the last set is passed.
            do
            {
                if (currentResultNo == resultNo)
                {
                    return await BuildFromSchemaAsync(reader);
                }

                currentResultNo++;
            }
            while (await reader.NextResultAsync());



            throw new Exception("Result not found");
        }
        finally
        {
            if (reader != null) await reader.DisposeAsync();
        }
    }
}
