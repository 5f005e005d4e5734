/*
 * Carries the report as a raw byte array, stored exactly as it was passed.
 */
namespace EvriTra.Cloud.DataContract;

public class GetEndOfDayReportResponse : BaseResponse
{
    public GetEndOfDayReportResponse(byte[] data)
    {
        Data = data;
    }

    public byte[] Data { get; }
}
