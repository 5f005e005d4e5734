/*
 * Reports CPU and RAM usage as two float values fixed at construction.
 */
namespace EvriTra.Cloud.DataContract;

public class GetSystemInformationResponse : BaseResponse
{
    public GetSystemInformationResponse(float cpuUsage, float ramUsage)
    {
        CPUUsage = cpuUsage;
        RamUsage = ramUsage;
    }

    public float CPUUsage { get; }
    public float RamUsage { get; }
}
