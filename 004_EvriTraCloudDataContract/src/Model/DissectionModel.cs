/*
 * Dissection record; the constructor rejects a null code or name with ArgumentNullException, while
 * the id and the public setters go unchecked.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class DissectionModel
{
    public DissectionModel(
        int id,
        string code,
        string name)
    {
        Id = id;
        Code = code ?? throw new ArgumentNullException(nameof(code));
        Name = name ?? throw new ArgumentNullException(nameof(name));

    }

    public int Id { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }
}
