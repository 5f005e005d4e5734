/*
 * Holds sales transaction details from the Model.Sales namespace as an IEnumerable, stored by
 * reference and not enumerated here.
 */
using EvriTra.Cloud.DataContract.Model.Sales;

namespace EvriTra.Cloud.DataContract;

public class GetSalesTransactionsResponse : BaseResponse
{
    public GetSalesTransactionsResponse(IEnumerable<TransactionDetailModel> transactions)
    {
        Transactions = transactions;
    }

    public IEnumerable<TransactionDetailModel> Transactions { get; }
}
