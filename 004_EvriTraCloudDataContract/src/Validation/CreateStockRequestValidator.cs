/*
 * Validates a full stock creation request: scalar fields are checked, then GST category, stock
 * type and label type are matched against allowed sets, and the barcode, multishop and supplier
 * code lists are each required and passed entry by entry to their own validators. Each allowed set
 * is fetched once, when the validator is built, and captured by its Must check.
 */
using FluentValidation;
using System;
using EvriTra.Cloud.DataContract.Model;
using EvriTra.Cloud.Constants;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class CreateStockRequestValidator : AbstractValidator<CreateStockRequest>
    {
        public CreateStockRequestValidator()
        {
            // A 41-character description fails MaximumLength; an empty or whitespace-only one
            // fails NotEmpty.
            RuleFor(r => r.Description).NotEmpty().WithMessage("Description must be provided.").MaximumLength(40).WithMessage("Description cannot exceed 40 characters.");
            // A rate of 0 passes; a rate of -1 fails.
            RuleFor(r => r.GSTRate).GreaterThanOrEqualTo(0).WithMessage("GSTRate must be zero or greater.");
            var gstCategories = PosEnumHelper.GetGSTCategories();
            // By default later checks in a chain still run after one fails, so a single value can
            // collect more than one message.
            RuleFor(r => r.GSTCategory).NotEmpty().WithMessage("GST Category must be provided.").Must(r => gstCategories.Contains(r)).WithMessage("GST Category provided is invalid.");
            var stockTypes = PosEnumHelper.GetStockTypes();
            RuleFor(r => r.StockType).NotEmpty().WithMessage("Stock Type must be provided.").Must(r => stockTypes.Contains(r)).WithMessage("Stock Type provided is invalid.");
            var labelTypes = PosEnumHelper.GetLabelTypes();
            RuleFor(r => r.LabelType).NotEmpty().WithMessage("Label Type must be provided.").Must(r => labelTypes.Contains(r)).WithMessage("Label type provided is invalid.");
            RuleFor(r => r.ClassId).NotEqual(0).WithMessage("ClassId must be provided.");
            // Each child list needs at least one entry, and each entry is checked by its own
            // validator. Null or empty lists fail.
            RuleFor(r => r.StockBarcodes).NotEmpty().WithMessage("At least one stock barcode must be provided.");
            RuleForEach(r => r.StockBarcodes).SetValidator(new CreateOrUpdateStockBarcodeRequestValidator());
            RuleFor(r => r.Multishops).NotEmpty().WithMessage("At least one multishop must be provided.");
            RuleForEach(r => r.Multishops).SetValidator(new CreateOrUpdateMultiShopValidator());
            RuleFor(r => r.StockSupplierCodes).NotEmpty().WithMessage("At least one stock supplier code must be provided.");
            RuleForEach(r => r.StockSupplierCodes).SetValidator(new CreateOrUpdateStockSupplierCodeValidator());
        }
    }
}
