/*
 * Highlight properties DrawableTraits reads and writes; one value exists.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiSubEntityTraits::HighlightProperty")]
    public enum HighlightProperty
    {
        VertexRolloverHighlightSize = 0
    }
}
