using System.Reflection;
using EvriTra.Cloud.DataContract;
using EvriTra.Cloud.DataContract.Validation;
using FluentValidation;

namespace EvriTra.Cloud.Tests.DataContract;

public class ValidationTests
{
    /// <summary>
    /// Validates as a caller does: the validators are internal, so the one named by the type's
    /// [Validator] attribute is created from it.
    /// </summary>
    private static string[] Validate(object request)
    {
        var validatorType = request.GetType().GetCustomAttribute<ValidatorAttribute>()!.ValidatorType;
        var validator = (IValidator)Activator.CreateInstance(validatorType)!;
        return validator.Validate(new ValidationContext<object>(request)).Errors.Select(e => e.ErrorMessage).ToArray();
    }

    private static CreateOrUpdateStockBarcodeModel Barcode(string barcode) => new(1, null, 5, barcode, 1, 2.5m, null, null, null, null, null, null);

    private static CreateStockRequest CreateStock(string description = "Blue pen", string gstCategory = "N") => new(1, description, 2.5m, 10, gstCategory, "S", "Y", 7,
        [Barcode("93000001")],
        [new CreateOrUpdateStockSupplierCodeModel(null, 5, 3, "SKU1", 1m, "M", "N", 1, null, 1m, true)],
        [new CreateOrUpdateMultiShopModel(null, 1, 5, 0, 0, 0, 0, 1m, "A1", "N", true)]);

    [Fact]
    public void CreateStockRequestIsCheckedByTheValidatorItsAttributeNames()
    {
        Assert.Empty(Validate(CreateStock()));

        var errors = Validate(new CreateStockRequest(1, "", -1, -1, "Z", "", "Q", 0));

        Assert.Equal(
        [
            "Description must be provided.", "GSTRate must be zero or greater.", "GST Category provided is invalid.",
            "Stock Type must be provided.", "Stock Type provided is invalid.", "Label type provided is invalid.", "ClassId must be provided.",
            "At least one stock barcode must be provided.", "At least one multishop must be provided.",
            "At least one stock supplier code must be provided."
        ], errors);
        Assert.Equal(["Description cannot exceed 40 characters."], Validate(CreateStock(new string('x', 41))));
        Assert.Equal(["Barcode must be at least 7 characters long.", "OrderingMethod must be provided.", "Sku must be provided."],
            Validate(new CreateStockRequest(1, "Blue pen", 2.5m, 10, "N", "S", "Y", 7, [Barcode("123")],
                [new CreateOrUpdateStockSupplierCodeModel(null, 5, 3, "", 1m, "M", "N", 1, null, 1m, true)],
                [new CreateOrUpdateMultiShopModel(null, 1, 5, 0, 0, 0, 0, 1m, "A1", null, true)])));
    }

    [Fact]
    public void EveryMarkedTypeNamesAValidatorOfItself()
    {
        var marked = typeof(BaseRequest).Assembly.GetTypes().Where(t => t.GetCustomAttribute<ValidatorAttribute>() != null).ToList();

        Assert.Equal(9, marked.Count);
        foreach (var type in marked)
        {
            var validator = (IValidator)Activator.CreateInstance(type.GetCustomAttribute<ValidatorAttribute>()!.ValidatorType)!;
            Assert.True(validator.CanValidateInstancesOfType(type), type.Name);
        }
    }

    [Fact]
    public void BarcodesMustBeEightToThirteenCharacters()
    {
        Assert.Empty(Validate(Barcode("12345678")));
        Assert.Empty(Validate(Barcode("1234567890123")));
        Assert.Equal(["Barcode must be at least 7 characters long."], Validate(Barcode("1234567")));
        Assert.Equal(["Barcode must be no more than 13 characters long."], Validate(Barcode("12345678901234")));
        Assert.Equal(["Barcode must be provided."], Validate(Barcode(null!)));
        Assert.Equal(["StockId must be provided.", "PackSize must be 1 or more."],
            Validate(new CreateStockBarcodeRequest(1, 0, "12345678", 0, null, null, null, null, null, null, null, null!)));
    }

    [Fact]
    public void UpdateStockCodeAllowsLettersDigitsHyphenAndSpaceUpToEight()
    {
        UpdateStockRequest Update(string code) => new(1, 5, code, "Blue pen", null, 10, "N", "S", "Y", 7);

        Assert.Empty(Validate(Update("AB-12 34")));
        Assert.Empty(Validate(Update(null!)));
        Assert.Equal(["QuickCode can only contain alphanumeric and - characters."], Validate(Update("AB_1")));
        Assert.Equal(["QuickCode cannot exceed 8 characters."], Validate(Update("ABCDEFGHI")));
    }

    [Fact]
    public void SavePersistedInvoiceRequestNeedsItsInvoiceAndItems()
    {
        Assert.Equal(["PersistedStockInvoice must be provided."], Validate(new SavePersistedInvoiceRequest(null!, [])));
        Assert.Equal(["PersistedStockInvoice must be provided.", "PersistedStockInvoiceRecvItems must be provided."],
            Validate(new SavePersistedInvoiceRequest(null!, null!)));
    }
}
