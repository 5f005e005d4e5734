/*
 * Validates a barcode entry nested in stock creation: StockId must not be 0, the barcode must be
 * present and within length bounds, and PackSize must be at least 1.
 */
using FluentValidation;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class CreateOrUpdateStockBarcodeRequestValidator : AbstractValidator<CreateOrUpdateStockBarcodeModel>
    {
        public CreateOrUpdateStockBarcodeRequestValidator()
        {
            RuleFor(r => r.StockId).NotEqual(0).WithMessage("StockId must be provided.");
            // Both length checks pass on null, so a missing barcode is reported once, by NotEmpty;
            // a 14-character barcode fails the upper check.
            RuleFor(r => r.Barcode).NotEmpty().WithMessage("Barcode must be provided.").Must(r => r == null || r.Length > 7).WithMessage("Barcode must be at least 7 characters long.").Must(r => r == null || r.Length < 14).WithMessage("Barcode must be no more than 13 characters long.");
            RuleFor(r => r.PackSize).GreaterThanOrEqualTo(1).WithMessage("PackSize must be 1 or more.");
        }
    }
}
