/*
 * FluentValidation rules for UpdateStockRequest, declared once in the constructor and applied on
 * each validation. The allowed GST categories, stock types and label types are fetched from
 * PosEnumHelper once per validator instance and captured by the rule lambdas. Each WithMessage
 * replaces the default message of the rule just before it in the chain.
 */
using FluentValidation;
using EvriTra.Cloud.Constants;

namespace EvriTra.Cloud.DataContract.Validation;

internal class UpdateStockRequestValidator : AbstractValidator<UpdateStockRequest>
{
    public UpdateStockRequestValidator()
    {
        // Only zero is rejected; negative ids pass this rule.
        RuleFor(r => r.StockId)
            .NotEqual(0)
            .WithMessage("StockId must be provided.");

        // Accepts one or more letters, digits, hyphens or spaces; "AB-12 3" passes, "AB_12" fails
        // the pattern and "ABCDEFGHI" fails the 8-character limit.
        RuleFor(r => r.Code)
            .Matches("^[0-9a-zA-Z\\-\\ ]+$")
            .WithMessage("QuickCode can only contain alphanumeric and - characters.")
            .MaximumLength(8)
            .WithMessage("QuickCode cannot exceed 8 characters.");
        
        RuleFor(r => r.Description)
            .NotEmpty()
            .WithMessage("Description must be provided.")
            .MaximumLength(40)
            .WithMessage("Description cannot exceed 40 characters.");
        
        // Zero passes, a negative rate such as -0.5 fails, and no upper bound is checked.
        RuleFor(r => r.GSTRate)
            .GreaterThanOrEqualTo(0)
            .WithMessage($"GSTRate must be zero or greater.");

        var gstCategories = PosEnumHelper.GetGSTCategories();
        RuleFor(r => r.GSTCategory)
            .NotEmpty()
            .WithMessage("GST Category must be provided.")
            .Must(r => gstCategories.Contains(r))
            .WithMessage($"GST Category provided is invalid.");

        var stockTypes = PosEnumHelper.GetStockTypes();
        RuleFor(r => r.StockType)
            .NotEmpty()
            .WithMessage("Stock Type must be provided.")
            .Must(r => stockTypes.Contains(r))
            .WithMessage($"Stock Type provided is invalid.");

        var labelTypes = PosEnumHelper.GetLabelTypes();
        RuleFor(r => r.LabelType)
            .NotEmpty()
            .WithMessage("Label Type must be provided.")
            .Must(r => labelTypes.Contains(r))
            .WithMessage($"Label type provided is invalid.");
        
        // As with StockId, only 0 fails.
        RuleFor(r => r.ClassId)
            .NotEqual(0)
            .WithMessage("ClassId must be provided.");
    }
}
