/*
 * Reports whether a stock code passed validation through a single IsValid flag, set once in the
 * constructor.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    public class ValidateStockCodeResponse : BaseResponse
    {
        public ValidateStockCodeResponse(bool isValid)
        {
            IsValid = isValid;
        }
        public bool IsValid { get; }
    }
}
