/*
 * Immutable positional record of Id, Code and Name; two instances are equal when all three values
 * match.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public record CreditorModel(int Id, string Code, string Name);
}
