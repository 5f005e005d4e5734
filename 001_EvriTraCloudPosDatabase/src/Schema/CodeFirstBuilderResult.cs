/*
 * Holds the two generated source texts: the entity class and its matching Entity Framework Core
 * configuration class.
 */
namespace EvriTra.Cloud.Pos.Database.Schema
{
    public class CodeFirstBuilderResult
    {
        public CodeFirstBuilderResult(string tableSchema, string configuration)
        {
            TableSchema = tableSchema;
            Configuration = configuration;
        }

        public string TableSchema { get; }
        public string Configuration { get; }
    }
}
