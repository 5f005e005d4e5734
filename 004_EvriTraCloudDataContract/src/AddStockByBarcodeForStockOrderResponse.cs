using System.Text.Json.Serialization;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract;

public class AddStockByBarcodeForStockOrderResponse : BaseResponse
{
    /// <summary>
    /// Marked so System.Text.Json deserialises through this constructor and fills the getter-only
    /// Detail.
    /// </summary>
    [JsonConstructor]
    public AddStockByBarcodeForStockOrderResponse(StockOrderDetailModel detail)
    {
        Detail = detail;
    }

    /// <summary>
    /// Used for failures; Detail stays null, so Added reports false.
    /// </summary>
    public AddStockByBarcodeForStockOrderResponse()
    {
        // this (element Detail) will be empty
        // if (Added) wasn't defined below bacause error is not a property
    }

    /// <summary>
    /// Kept out of the JSON because clients infer Added from whether Detail is present.
    /// </summary>
    [JsonIgnore]
    public bool Added => Detail != null;

    public StockOrderDetailModel Detail { get; }
}
