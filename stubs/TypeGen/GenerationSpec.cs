// Stand-in for TypeGen (not served by any registry here): the spec base class whose hooks the
// TypeGen tool calls before it writes files. The tool itself is not run here.
namespace TypeGen.Core.SpecGeneration;

public class OnBeforeGenerationArgs
{
}

public class OnBeforeBarrelGenerationArgs
{
}

public abstract class GenerationSpec
{
    public virtual void OnBeforeGeneration(OnBeforeGenerationArgs args)
    {
    }

    public virtual void OnBeforeBarrelGeneration(OnBeforeBarrelGenerationArgs args)
    {
    }
}
