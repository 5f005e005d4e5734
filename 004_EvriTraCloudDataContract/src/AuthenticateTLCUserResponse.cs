/*
 * Carries the result of a customer authentication call: a flag for whether it succeeded and the
 * customer model, both fixed in the constructor and exposed read-only.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using TypeGen.Core.TypeAnnotations;
using EvriTra.Cloud.DataContract.Model;

namespace EvriTra.Cloud.DataContract
{
    public class AuthenticateTLCUserResponse : BaseResponse
    {
        public AuthenticateTLCUserResponse(bool authenticated, TLCCustomerModel customer)
        {
            Authenticated = authenticated;
            Customer = customer;
        }
        
        public bool Authenticated { get; }
        public TLCCustomerModel Customer { get; }
    }
}
