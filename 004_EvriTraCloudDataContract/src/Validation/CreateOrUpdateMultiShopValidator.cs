/*
 * Validates one multishop entry of a stock create or update: StockId must differ from 0, OnHand
 * must not be null, and OrderingMethod must be non-empty.
 */
using FluentValidation;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract.Validation
{
    internal class CreateOrUpdateMultiShopValidator : AbstractValidator<CreateOrUpdateMultiShopModel>
    {
        public CreateOrUpdateMultiShopValidator()
        {
            RuleFor(r => r.StockId).NotEqual(0).WithMessage("StockId must be provided.");
            RuleFor(r => r.OnHand).NotNull().WithMessage("OnHand must be provided.");
            RuleFor(r => r.OrderingMethod).NotEmpty().WithMessage("OrderingMethod must be provided.");
        }
    }
}
