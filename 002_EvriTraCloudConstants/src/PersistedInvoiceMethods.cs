/*
 * Three method-name strings: all persisted invoices, one invoice by id, and its stock; each value
 * equals its name.
 */
namespace EvriTra.Cloud.Constants
{
    public static class PersistedInvoiceMethods
    {
        public const string GetAllPersistedInvoices = "GetAllPersistedInvoices";
        public const string GetPersistedInvoiceById = "GetPersistedInvoiceById";
        public const string GetPersistedInvoiceStock = "GetPersistedInvoiceStock";
    }
}
