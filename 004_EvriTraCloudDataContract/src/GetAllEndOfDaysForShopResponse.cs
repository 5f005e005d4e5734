/*
 * Returns a shop's end-of-day records and a total count through BaseKendoResponse, passing null as
 * the base constructor's third argument.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllEndOfDaysForShopResponse : BaseKendoResponse<EndOfDayModel>
{
    public GetAllEndOfDaysForShopResponse(IList<EndOfDayModel> data, int total) : base(data, total, null)
    {
    }
}
