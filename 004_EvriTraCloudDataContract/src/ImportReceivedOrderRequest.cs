/*
 * Bundles a Shopify order model with its header list model. Unlike most requests here, neither
 * property is marked Required or null-checked.
 */
using System.ComponentModel.DataAnnotations;
using EvriTra.Cloud.DataContract.Model.Shopify;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class ImportReceivedOrderRequest(
    Model.Shopify.ShopifyOrder order,
    ShopifyOrderHeaderListModel header
): BaseRequest
{
    public Model.Shopify.ShopifyOrder Order { get; } = order;

    public ShopifyOrderHeaderListModel Header { get; } = header;
}
