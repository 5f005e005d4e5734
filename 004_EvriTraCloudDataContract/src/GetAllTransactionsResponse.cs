/*
 * Wraps a list of transaction models in the shared list response by passing the list to the
 * BaseListResponse constructor.
 */
using System.Collections.Generic;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract
{
    public class GetAllTransactionsResponse : BaseListResponse<TransactionModel>
    {
        public GetAllTransactionsResponse(IList<TransactionModel> data) : base(data)
        {

        }
    }
}
