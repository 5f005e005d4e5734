/*
 * Validates a catalogue update: Id and StockId must both differ from 0 and Description must be
 * non-empty, with no length limit applied to it here.
 */
using FluentValidation;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class UpdateStockCatalogueRequestValidator : AbstractValidator<UpdateStockCatalogueRequest>
    {
        public UpdateStockCatalogueRequestValidator()
        {
            RuleFor(r => r.Id).NotEqual(0).WithMessage("Id must be provided.");
            RuleFor(r => r.StockId).NotEqual(0).WithMessage("StockId must be provided.");
            RuleFor(r => r.Description).NotEmpty().WithMessage("Description must be provided.");
        }
    }
}
