/*
 * Returns one persisted stock invoice together with its creditor, shop rows, receive items, retail
 * packs, multi-shop rows and receive history. The constructor copies each of the four list
 * arguments into a new List, so the response keeps its own snapshot of them. The invoice, the
 * creditor and the history dictionary are kept by reference.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class GetPersistedInvoiceByIdResponse : BaseResponse
{
    /// <summary>
    /// System.Text.Json uses this constructor when deserializing and matches its parameters to
    /// properties by name. Each list argument must be non-null, because the List copy constructor
    /// throws on null.
    /// </summary>
    [JsonConstructor]
    public GetPersistedInvoiceByIdResponse(
        PersistedStockInvoiceReadModel invoice,
        CreditorDetailedModel creditor,
        IList<PersistedStockInvoiceShopModel> stockInvoiceShops,
        IList<PersistedStockInvoiceReceiveItemModel> stockInvoiceReceiveItems,
        IList<PersistedStockInvoiceRetailPackModel> stockInvoiceRetailPacks,
        IList<PersistedStockMultiShopModel> stockMultiShops,
        Dictionary<int, IEnumerable<PersistedStockInvoiceReceiveHistoryModel>> receiveHistory)
    {
        Invoice = invoice;
        Creditor = creditor;
        StockInvoiceShops = new List<PersistedStockInvoiceShopModel>(stockInvoiceShops);
        StockInvoiceReceiveItems = new List<PersistedStockInvoiceReceiveItemModel>(stockInvoiceReceiveItems);
        StockInvoiceRetailPacks = new List<PersistedStockInvoiceRetailPackModel>(stockInvoiceRetailPacks);
        StockMultiShops = new List<PersistedStockMultiShopModel>(stockMultiShops);
        // Neither the dictionary nor the sequences inside it are copied, so later changes made by
        // the caller still show through ReceiveHistory.
        ReceiveHistory = receiveHistory;
    }

    public PersistedStockInvoiceReadModel Invoice { get; }

    public CreditorDetailedModel Creditor { get; }

    public Dictionary<int, IEnumerable<PersistedStockInvoiceReceiveHistoryModel>> ReceiveHistory { get; }

    public IList<PersistedStockInvoiceShopModel> StockInvoiceShops { get; }
    public IList<PersistedStockInvoiceReceiveItemModel> StockInvoiceReceiveItems { get; }
    public IList<PersistedStockInvoiceRetailPackModel> StockInvoiceRetailPacks { get; }
    public IList<PersistedStockMultiShopModel> StockMultiShops { get; }
}
