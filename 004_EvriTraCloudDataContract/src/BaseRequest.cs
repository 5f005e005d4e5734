/*
 * Abstract empty request base, which TypeGen exports as a TypeScript interface.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    [ExportTsInterface]
    public abstract class BaseRequest
    {
        protected BaseRequest()
        {
        }
    }
}
