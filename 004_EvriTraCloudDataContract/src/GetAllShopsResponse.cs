/*
 * Holds a list of POS shop models, stored exactly as it was passed to the constructor.
 */
using   EvriTra.Cloud.DataContract.Model;
using Newtonsoft.Json;

namespace EvriTra.Cloud.DataContract;

public class GetAllShopsResponse : BaseResponse
{
    public GetAllShopsResponse(IList<PosShopModel> shops)
    {
        Shops = shops;
    }

    public IList<PosShopModel> Shops { get; }
}
