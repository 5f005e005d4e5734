/*
 * Holds on-hand quantity models as a list, which the constructor assigns once without checks.
 */
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetQuantityOnHandResponse : BaseResponse
{
    public GetQuantityOnHandResponse(IList<OnHandQuantityModel> quantities)
    {
        Quantities = quantities;
    }

    public IList<OnHandQuantityModel> Quantities { get; }
}
