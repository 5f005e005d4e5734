/*
 * Lists the stock ids to fetch. Required catches a null list, but an empty list passes.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
	[ExportTsInterface]
	public class FetchByStockIdsRequest(
		IList<int> stockIds
	): BaseRequest
	{
		[Required]
		public IList<int> StockIds { get; } = stockIds;
	}
}
