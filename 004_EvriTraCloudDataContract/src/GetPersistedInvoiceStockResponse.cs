/*
 * Returns received stock and multi-shop rows as the IEnumerable sequences passed in. They are
 * stored without copying or materializing, so the serializer enumerates exactly the sequence the
 * caller supplied.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetPersistedInvoiceStockResponse : BaseResponse
{
    public GetPersistedInvoiceStockResponse(IEnumerable<StockReceivedModel> stocks, IEnumerable<PersistedStockMultiShopModel> multiShops)
    {
        Stocks = stocks;
        MultiShops = multiShops;
    }
    public IEnumerable<StockReceivedModel> Stocks { get; }
    public IEnumerable<PersistedStockMultiShopModel> MultiShops { get; }
}
