namespace EvriTra.Cloud.DataContract;

/// <summary>
/// Settings shared by the [DataContract] types.
/// </summary>
public static class DataContractConfiguration
{
    public const string ContractNamespace = "http://schemas.evritra.cloud/datacontract";
}
