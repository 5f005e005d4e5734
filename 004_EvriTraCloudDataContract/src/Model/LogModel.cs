/*
 * Immutable log entry exported as a TypeScript interface, carrying the Serilog level and the
 * details of hub calls.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Serilog.Events;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract.Model;

[ExportTsInterface]
public record LogModel (
    int Id,
    string Message,
    LogEventLevel? Level,
    string LevelName,
    DateTime TimeStamp,
#pragma warning disable CS0618
            string Exception,
            string LogEvent,
            string HubMethod,
            string Shop,
            long? ElapsedMS,
#pragma warning restore CS0618 
    string MessageSizeMB
        )
{
    /// <summary>
    /// True only when HubMethod holds non-whitespace text; null, empty or blank values count as
    /// non-hub logs.
    /// </summary>
    public bool IsHubLog => !string.IsNullOrWhiteSpace(HubMethod);
}
