/*
 * Mirrors the native logical draw type; the only member declared is Nothing, at zero.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiDrawable::LogicalDrawType")]
    public enum LogicalDrawType
    {
        Nothing = 0
    }
}
