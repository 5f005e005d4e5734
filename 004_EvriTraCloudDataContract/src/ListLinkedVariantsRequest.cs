/*
 * Selects variants by integration and online product id. Required rejects a null integration id,
 * and a null, empty or blank product id.
 */
using System.ComponentModel.DataAnnotations;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ListLinkedVariantsRequest(
	int? integrationId,
	string onlineProductId
): BaseRequest
{
	[Required]
	public int? IntegrationId { get; } = integrationId;

	[Required]
	public string OnlineProductId { get; } = onlineProductId;
}
