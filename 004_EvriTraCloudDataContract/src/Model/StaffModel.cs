/*
 * Immutable staff member with code, description and the owning shop's name, set once in the
 * constructor without null checks.
 */
namespace EvriTra.Cloud.DataContract.Model;

public class StaffModel
{
    public StaffModel(int id, string code, string description, string shopName)
    {
        Id = id;
        Code = code;
        Description = description;
        ShopName = shopName;
    }


    public int Id { get; }
    public string Code { get; }
    public string Description { get; }
    public string ShopName { get; }
}
