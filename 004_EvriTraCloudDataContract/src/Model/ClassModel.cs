/*
 * Class record with id, code, family code and name; the constructor throws ArgumentNullException
 * for a null code, family code or name, but the public setters skip that check later.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class ClassModel
{
    public ClassModel(
        int id,
        string code,
        string familyCode,
        string name)
    {
        Id = id;
        Code = code ?? throw new ArgumentNullException(nameof(code));
        FamilyCode = familyCode ?? throw new ArgumentNullException(nameof(familyCode));
        Name = name ?? throw new ArgumentNullException(nameof(name));

    }

    public int Id { get; set; }

    public string Code { get; set; }

    public string FamilyCode { get; set; }

    public string Name { get; set; }
}
