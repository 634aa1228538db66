/*
 * Mirrors the native layer flags; each nonzero member is a separate bit, so several combine in one
 * value.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiSubEntityTraits::LayerFlags")]
    public enum LayerFlags
    {
        None = 0,
        Off = 1,
        Frozen = 2,
        Zero = 4,
        Locked = 8
    }
}
