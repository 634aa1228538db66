/*
 * Edge display settings. EdgeVisibilityModes and EdgeModifiers are distinct bits that combine with
 * bitwise OR, so Width plus Color is 12. EdgeModel and EdgeStyleApply are single choices.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    internal enum EdgeVisibilityModes
    {
        None = 0,
        Visible = 1,
        Silhouette = 2,
        Obscured = 4,
        Intersection = 8,
    }
    internal enum EdgeModel
    {
        NoEdges = 0,
        Isolines = 1,
        FacetEdges = 2,
    }
    internal enum EdgeModifiers
    {
        None = 0,
        Overhang = 1,
        Jitter = 2,
        Width = 4,
        Color = 8,
        HaloGap = 16,
        Linetype = 32,
        AlwaysOnTop = 64,
        Opacity = 128,
    }
    internal enum EdgeStyleApply
    {
        ApplyToDefault = 0,
        ApplyToAll = 1,
    }
}
