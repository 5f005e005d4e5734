/*
 * Requires a persisted stock invoice request to carry both the invoice and its received-items
 * collection; only nullness is checked, so an empty items collection still passes.
 */
using FluentValidation;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class SavePersistedInvoiceRequestValidator : AbstractValidator<SavePersistedInvoiceRequest>
    {
        public SavePersistedInvoiceRequestValidator()
        {
            RuleFor(r => r.PersistedStockInvoice).NotNull().WithMessage("PersistedStockInvoice must be provided.");
            RuleFor(r => r.PersistedStockInvoiceRecvItems).NotNull().WithMessage("PersistedStockInvoiceRecvItems must be provided.");
        }
    }
}
