/*
 * Generates C# source text for an entity class and its Entity Framework Core configuration class
 * from a live SQL Server table. BuildCodeFirstTableSchemaAsync reads the table shape through
 * SchemaBuilder, then feeds the same SchemaTable to two independent text builders. One emits a
 * [Table] partial class with one property per column. The other emits a Configure method with one
 * builder.Property call per column. The output is plain text with no using directives or
 * indentation.
 */
namespace EvriTra.Cloud.Pos.Database.Schema
{
    public class CodeFirstTableBuilder(string connectionString, string table, bool nullableRefTypes = false)
    {
        private readonly string _connectionString = connectionString;
        private readonly string _table = table;
        private readonly bool _nullableRefTypes = nullableRefTypes;

        /// <summary>
        /// An unmapped SQL type throws NotImplementedException, so one unsupported column aborts
        /// generation for the whole table. Matching here is exact and case-sensitive. varchar
        /// becomes string? only when the column is nullable and nullable reference types were
        /// requested; for example, a nullable varchar with nullableRefTypes false yields plain
        /// string.
        /// </summary>
        private static string MapSqlTypeToCSharp(string sqlType, bool nullable, bool nullableRefTypes) => sqlType switch
        {
            "int" => nullable ? "int?" : "int",
            "datetime" => nullable ? "DateTime?" : "DateTime",
            "varchar" => nullable && nullableRefTypes ? "string?" : "string",
            "money" => nullable ? "decimal?" : "decimal",
            "bit" => nullable ? "bool?" : "bool",
            "uniqueidentifier" => nullable ? "Guid?" : "Guid",
            "float" => nullable ? "double?" : "double",
            "smallint" => nullable ? "short?" : "short",
            "smallmoney" => nullable ? "decimal?" : "decimal",
            _ => throw new NotImplementedException($"Sql datatype {sqlType} not mapped")
        };

        private void AppendColumn(System.Text.StringBuilder stringBuilder, SchemaTable table, SchemaColumn column)
        {
            // Columns named in sp_help's identity result set get [Key]; a key that is not an
            // identity column gets no [Key] attribute.
            if (table.IdentityColumns.Contains(column.Name))
            {
                _ = stringBuilder.AppendLine("[Key]");
            }
            // The length comes from sp_help, so a varchar(50) column emits [StringLength(50)].
            if (column.Type.Equals("varchar", StringComparison.OrdinalIgnoreCase))
            {
                _ = stringBuilder.AppendLine($"[StringLength({column.Length})]");
            }
            // money and smallmoney both map to decimal, so the SQL type name is emitted to keep
            // the column's original store type.
            if (column.Type.Equals("money", StringComparison.OrdinalIgnoreCase))
            {
                _ = stringBuilder.AppendLine("[Column(TypeName = \"money\")]");
            }
            if (column.Type.Equals("smallmoney", StringComparison.OrdinalIgnoreCase))
            {
                _ = stringBuilder.AppendLine("[Column(TypeName = \"smallmoney\")]");
            }
            // For a nullable int column named OldOnHand this emits "public int? OldOnHand { get;
            // set; }".
            _ = stringBuilder.Append("public ")
                .Append(MapSqlTypeToCSharp(column.Type, column.Nullable, _nullableRefTypes))
                .Append(" ")
                .Append($"{column.Name} ")
                .Append("{ get; set; }")
                .AppendLine();
        }

        /// <summary>
        /// The class name and the [Table] name both come from sp_help's Name, which carries no
        /// schema part, so the generated attribute names no schema.
        /// </summary>
        private string BuildTableFromShape(SchemaTable table)
        {
            var stringBuilder = new System.Text.StringBuilder();

            _ = stringBuilder.AppendLine($"[Table(\"{table.TableName}\")]")
                .AppendLine($"public partial class {table.TableName}")
                .AppendLine("{");

            foreach (var column in table.Columns)
            {
                AppendColumn(stringBuilder, table, column);
            }

            _ = stringBuilder.AppendLine("}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The configuration pairs with the entity class by name, since
        /// {TableName}EntityConfiguration configures {TableName}. Every column gets a Property call
        /// even when nothing is chained onto it.
        /// </summary>
        private string BuildConfigurationFromShape(SchemaTable table)
        {
            var stringBuilder = new System.Text.StringBuilder();

            _ = stringBuilder.AppendLine($"public class {table.TableName}EntityConfiguration : IEntityTypeConfiguration<{table.TableName}>")
                .AppendLine("{")
                .AppendLine($"public void Configure(EntityTypeBuilder<{table.TableName}> builder)")
                .AppendLine("{");

            foreach (var column in table.Columns)
            {
                _ = stringBuilder.Append($"builder.Property(e => e.{column.Name})");
                // varchar is marked non-Unicode. Only money gets an explicit precision, for
                // example Precision 19 and Scale 4 give .HasPrecision(19, 4); smallmoney falls
                // through to a plain call.
                if (column.Type.Equals("varchar", StringComparison.OrdinalIgnoreCase))
                {
                    _ = stringBuilder.Append(".IsUnicode(false);");
                }
                else if (column.Type.Equals("money", StringComparison.OrdinalIgnoreCase))
                {
                    _ = stringBuilder.Append($".HasPrecision({column.Precision}, {column.Scale});");
                }
                else
                {
                    _ = stringBuilder.Append(";");
                }
                _ = stringBuilder.AppendLine();
            }

            _ = stringBuilder.AppendLine("}").AppendLine("}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Both outputs derive from one schema snapshot, so they agree on the set and order of
        /// columns.
        /// </summary>
        public async System.Threading.Tasks.Task<CodeFirstBuilderResult> BuildCodeFirstTableSchemaAsync()
        {
            var schemaBuilder = new SchemaBuilder(_connectionString, _table);
            var shape = await schemaBuilder.BuildTableSchemaAsync();

            var tableStr = BuildTableFromShape(shape);
            var configStr = BuildConfigurationFromShape(shape);

            return new CodeFirstBuilderResult(tableStr, configStr);
        }
    }
}
