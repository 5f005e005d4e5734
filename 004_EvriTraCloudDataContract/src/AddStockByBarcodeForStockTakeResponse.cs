using EvriTra.Cloud.DataContract.Model;
using System.Text.Json.Serialization;

namespace EvriTra.Cloud.DataContract;

public class AddStockByBarcodeForStockTakeResponse : BaseResponse
{
    /// <summary>
    /// Used for failures; Detail stays null, so Added reports false.
    /// </summary>
    public AddStockByBarcodeForStockTakeResponse()
    {
        // this (element Detail) will be empty
        // if (Added) wasn't defined below bacause error is not a property
    }

    /// <summary>
    /// Marked so System.Text.Json deserialises through this constructor and fills the getter-only
    /// Detail.
    /// </summary>
    [JsonConstructor]
    public AddStockByBarcodeForStockTakeResponse(StockTakeDetailModel detail)
    {
        Detail = detail;
    }

    /// <summary>
    /// Kept out of the JSON; Added is true only when a detail was returned.
    /// </summary>
    [JsonIgnore]
    public bool Added => Detail != null;

    public StockTakeDetailModel Detail { get; }
}
