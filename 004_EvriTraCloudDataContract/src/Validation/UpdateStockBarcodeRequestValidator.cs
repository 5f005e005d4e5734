/*
 * Checks an update-barcode request with the same StockId, barcode length and PackSize rules used
 * when barcodes are created.
 */
using FluentValidation;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class UpdateStockBarcodeRequestValidator : AbstractValidator<UpdateStockBarcodeRequest>
    {
        public UpdateStockBarcodeRequestValidator()
        {
            RuleFor(r => r.StockId).NotEqual(0).WithMessage("StockId must be provided.");
            // Null passes both Must checks, so a missing barcode reports only the NotEmpty message
            // rather than length errors too.
            RuleFor(r => r.Barcode).NotEmpty().WithMessage("Barcode must be provided.").Must(r => r == null || r.Length > 7).WithMessage("Barcode must be at least 7 characters long.").Must(r => r == null || r.Length < 14).WithMessage("Barcode must be no more than 13 characters long.");
            RuleFor(r => r.PackSize).GreaterThanOrEqualTo(1).WithMessage("PackSize must be 1 or more.");
        }
    }
}
