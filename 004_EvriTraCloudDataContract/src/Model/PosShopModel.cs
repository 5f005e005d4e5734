/*
 * Read-only POS shop details exported as a TypeScript interface; the constructor sets each value
 * once and stores it without validation, so nulls pass through.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public class PosShopModel
{
    public PosShopModel(int id, string name, string deliveryAddress, string phone)
    {
        Id = id;
        Name = name;
        DeliveryAddress = deliveryAddress;
        Phone = phone;
    }

    public int Id { get; }
    public string Name { get; }
    public string DeliveryAddress { get; }
    public string Phone { get; }
}
