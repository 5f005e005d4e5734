/*
 * Adds only constructors, and a single error is wrapped in a one-element collection for
 * BaseResponse.
 */
namespace EvriTra.Cloud.DataContract;

public class PopupResponse : BaseResponse
{
    public PopupResponse() { }

    public PopupResponse(string error): base([error]) { }

    public PopupResponse(IEnumerable<string> errors) : base(errors) { }
}
