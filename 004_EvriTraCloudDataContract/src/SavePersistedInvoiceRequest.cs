/*
 * Carries an invoice and its received-item lines as one request; the primary-constructor arguments
 * go into getter-only properties, so neither reference changes after construction.
 */
using EvriTra.Cloud.DataContract.Validation;

namespace EvriTra.Cloud.DataContract;

/// <summary>
/// An invoice with its received items, checked by SavePersistedInvoiceRequestValidator.
/// </summary>
[Validator(typeof(SavePersistedInvoiceRequestValidator))]
public class SavePersistedInvoiceRequest(
    CreateOrUpdatePersistedStockInvoiceModel persistedStockInvoice,
    IList<CreateOrUpdatePersistedStockInvoiceRecvItemModel> persistedStockInvoiceRecvItems) : BaseRequest
{
    public CreateOrUpdatePersistedStockInvoiceModel PersistedStockInvoice { get; } = persistedStockInvoice;

    /// <summary>
    /// The caller's list itself is kept, so adding to that list later still changes this request.
    /// </summary>
    public IList<CreateOrUpdatePersistedStockInvoiceRecvItemModel> PersistedStockInvoiceRecvItems { get; } = persistedStockInvoiceRecvItems;
}
