/*
 * Immutable family record; a null code or name makes the constructor throw ArgumentNullException,
 * and the id and DissectionId are stored as given.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class FamilyModel
{
    public FamilyModel(
        int id,
        int dissectionId,
        string code,
        string name)
    {
        Id = id;
        DissectionId = dissectionId;
        Code = code ?? throw new ArgumentNullException(nameof(code));
        Name = name ?? throw new ArgumentNullException(nameof(name));

    }

    public int Id { get; }

    public string Code { get; }

    public string Name { get; }
    
    public int DissectionId { get; }
}
