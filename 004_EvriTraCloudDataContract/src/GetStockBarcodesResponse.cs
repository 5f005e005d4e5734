/*
 * Holds the list of stock barcode models for one response and is marked with ExportTsInterface for
 * TypeScript generation.
 */
using EvriTra.Cloud.DataContract.Model;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract;

[ExportTsInterface]
public class GetStockBarcodesResponse : BaseResponse
{
    public GetStockBarcodesResponse(IList<StockBarcodeModel> stockBarcodes)
    {
        StockBarcodes = stockBarcodes;
    }

    public IList<StockBarcodeModel> StockBarcodes { get; }
}
