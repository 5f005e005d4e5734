/*
 * Carries a proposed code with the stock id and shop id for a code validity check.
 */
namespace EvriTra.Cloud.DataContract;

public class ValidateStockCodeRequest : BaseSingleShopRequest
{
    public ValidateStockCodeRequest(int shopId, int stockId, string code) : base(shopId)
    {
        StockId = stockId;
        Code = code;
    }

    public int StockId { get; }
    public string Code { get; }
}
