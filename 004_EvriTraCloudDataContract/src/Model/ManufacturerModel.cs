/*
 * Immutable Id, Code and Name holder; as a plain class it compares by reference, unlike the
 * CreditorModel record.
 */
namespace EvriTra.Cloud.DataContract.Model
{
    public class ManufacturerModel
    {
        public ManufacturerModel(int id, string code, string name)
        {
            Id = id;
            Code = code;
            Name = name;
        }

        public int Id { get; }
        public string Code { get; }
        public string Name { get; }
    }
}
