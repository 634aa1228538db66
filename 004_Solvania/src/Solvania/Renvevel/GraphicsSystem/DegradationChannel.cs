/*
 * Names channels of the graphics configuration's degradation list; members are alphabetical, but
 * values 0 to 17 run without gaps.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  [Wrapper("AcGsConfig::DegradationChannel")]
  public enum DegradationChannel
  {
    Backgrounds = (14),
    /// <summary>
    /// DegradationChannels, 18, is one past the highest channel, Wireframe at 17, so it equals the
    /// channel count.
    /// </summary>
    DegradationChannels = (18),
    DiscardBackfaces = (6),
    EdgeStyles = (8),
    Faceted = (16),
    FacetEdges = (9),
    FastSilhouette = (10),
    IntersectEdges = (15),
    Lighting = (2),
    LightingQuality = (13),
    LineAntialias = (1),
    Materials = (12),
    ShadowsFull = (4),
    ShadowsGround = (7),
    Textures = (11),
    Transparency = (5),
    TransparencyQuality = (3),
    ViewportDraw = (0),
    Wireframe = (17)
  }
}
