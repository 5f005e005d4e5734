/*
 * Supplies the TypeGen generation spec; the hooks that run before generation and before barrel
 * generation are overridden with empty bodies, so they add nothing.
 */
using TypeGen.Core.SpecGeneration;
using TypeGen.Core.TypeAnnotations;

namespace EvriTra.Cloud.DataContract
{
    public class TypeGenGenerationSpec : GenerationSpec
    {
        public override void OnBeforeGeneration(OnBeforeGenerationArgs args)
        {
        }

        public override void OnBeforeBarrelGeneration(OnBeforeBarrelGenerationArgs args)
        {
        }
    }
}
