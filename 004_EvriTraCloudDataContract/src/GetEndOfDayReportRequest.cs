/*
 * Gathers the identifiers for one end-of-day report. The shop id goes to BaseSingleShopRequest,
 * and the remaining arguments become get-only properties.
 */
using EvriTra.Cloud.Constants;

namespace EvriTra.Cloud.DataContract;

public class GetEndOfDayReportRequest(
    int shopId,
    int posShopId,
	EODType type,
	int registerTransactionHeaderId,
	int regKey32Bit,
	DateTime transactionDate,
	string auditNo,
	int drawNo
) : BaseSingleShopRequest(shopId)
{
    /// <summary>
    /// No value is validated here, so a null AuditNo or a default TransactionDate is stored as
    /// given.
    /// </summary>
    public EODType Type { get; } = type;

    public int PosShopId { get; } = posShopId;

	public int RegisterTransactionHeaderId { get; } = registerTransactionHeaderId;

	public int RegKey32Bit { get; } = regKey32Bit;

	public DateTime TransactionDate { get; } = transactionDate;

	public string AuditNo { get; } = auditNo;

	public int DrawNo { get; } = drawNo;
}
