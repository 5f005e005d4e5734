/*
 * Abstract empty base that the backup message types derive from.
 */
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    public abstract class BaseMessage
    {
        protected BaseMessage()
        {
        }
    }
}
