/*
 * Response for starting a database backup; it carries only the error list, which the constructor
 * hands to BaseResponse.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EvriTra.Cloud.DataContract;

public class BeginDatabaseBackupResponse : BaseResponse
{
    [JsonConstructor]
    public BeginDatabaseBackupResponse(IEnumerable<string> errors) : base(errors)
    {
    }
}
