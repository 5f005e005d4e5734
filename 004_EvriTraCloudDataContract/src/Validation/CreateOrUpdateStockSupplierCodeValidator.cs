/*
 * Validates one supplier code entry of a stock request: StockId and CreditorId must both differ
 * from 0, and SupplierCode must be non-empty.
 */
using FluentValidation;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class CreateOrUpdateStockSupplierCodeValidator : AbstractValidator<CreateOrUpdateStockSupplierCodeModel>
    {
        public CreateOrUpdateStockSupplierCodeValidator()
        {
            RuleFor(r => r.StockId).NotEqual(0).WithMessage("StockId must be provided.");
            // A CreditorId of 0 is treated as missing, the same way as a StockId of 0.
            RuleFor(r => r.CreditorId).NotEqual(0).WithMessage("CreditorId must be provided.");
            RuleFor(r => r.SupplierCode).NotEmpty().WithMessage("Sku must be provided.");
        }
    }
}
