/*
 * Abstract base that gives requests settable Skip and Take paging values. The parameterless
 * constructor leaves both at zero.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    /// <summary>
    /// TypeGen does not carry this type's base into the generated TypeScript.
    /// </summary>
    [TsIgnoreBase]
    public abstract class BasePagedRequest
    {
        protected BasePagedRequest()
        {
        }

        protected BasePagedRequest(int skip, int take)
        {
            Skip = skip;
            Take = take;
        }

        public int Skip { get; set; }

        public int Take { get; set; }
    }
}
