/*
 * Abstract response base whose success comes from its error list. A null or empty list means
 * success, and null errors are left out of the JSON.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public abstract class BaseResponse
    {
        protected BaseResponse()
        {
        }

        /// <summary>
        /// System.Text.Json fills the getter-only Errors property through this constructor.
        /// </summary>
        [JsonConstructor]
        protected BaseResponse(IEnumerable<string> errors)
        {
            Errors = errors;
        }

        /// <summary>
        /// Any() enumerates Errors on each read, so a lazy sequence is evaluated again every time.
        /// </summary>
        public bool Success => Errors == null || !Errors.Any();

        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public IEnumerable<string> Errors { get; }
    }
}
