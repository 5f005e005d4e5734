/*
 * Carries a quantity and a PosStockId for an on-hand update, with no shop id.
 */
namespace EvriTra.Cloud.DataContract;

public class UpdateOnHandRequest : BaseRequest
{
    public UpdateOnHandRequest(int quantity, int posStockId)
    {
        Quantity = quantity;
        PosStockId = posStockId;
    }

    public int Quantity { get; }
    public int PosStockId { get; }
}
