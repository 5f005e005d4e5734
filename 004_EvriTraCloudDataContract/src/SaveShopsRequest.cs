/*
 * Request carrying a list of shop models to save; it has no single shop id of its own.
 */
using Newtonsoft.Json;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class SaveShopsRequest(IList<ShopModel> shops) : BaseRequest
{
	public IList<ShopModel> Shops { get; } = shops;
}
