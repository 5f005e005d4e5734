/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace EvriTra.Cloud.Pos.Database.Queries;

internal class SqlPersistedInvoiceQuery
{
    public SqlPersistedInvoiceQuery()
    {
    }
}
