/*
 * Applies to a standalone CreateStockBarcodeRequest the same StockId, barcode length and PackSize
 * rules that the nested barcode validator applies inside stock creation.
 */
using FluentValidation;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class CreateStockBarcodeRequestValidator : AbstractValidator<CreateStockBarcodeRequest>
    {
        public CreateStockBarcodeRequestValidator()
        {
            RuleFor(r => r.StockId).NotEqual(0).WithMessage("StockId must be provided.");
            RuleFor(r => r.Barcode).NotEmpty().WithMessage("Barcode must be provided.").Must(r => r == null || r.Length > 7).WithMessage("Barcode must be at least 7 characters long.").Must(r => r == null || r.Length < 14).WithMessage("Barcode must be no more than 13 characters long.");
            // A PackSize of 0 or below fails; 1 is the smallest accepted value.
            RuleFor(r => r.PackSize).GreaterThanOrEqualTo(1).WithMessage("PackSize must be 1 or more.");
        }
    }
}
