/*
 * Returns a shop's creditors, stored exactly as passed with no empty-list default for null.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetAllCreditorsForShopResponse : BaseResponse
{
    public GetAllCreditorsForShopResponse(IList<CreditorModel> creditors)
    {
        Creditors = creditors;
    }

    public IList<CreditorModel> Creditors { get; }
}
