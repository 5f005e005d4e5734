/*
 * Attribute that stores a validator type, unchecked, and exposes it read-only through
 * ValidatorType.
 */
namespace EvriTra.Cloud.DataContract.Validation;

public class ValidatorAttribute : Attribute
{
    private readonly Type _validatorType;
    
    public ValidatorAttribute(Type validatorType)
    {
        _validatorType = validatorType;
    }

    public Type ValidatorType => _validatorType;
}
