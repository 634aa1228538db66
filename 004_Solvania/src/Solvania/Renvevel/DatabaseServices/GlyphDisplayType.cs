/*
 * Internal glyph display modes; Auto is 0, On 1, Off 2 by position.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLight::GlyphDisplayType")]
    internal enum GlyphDisplayType
    {
        GlyphDisplayAuto,
        GlyphDisplayOn,
        GlyphDisplayOff
    }
}
