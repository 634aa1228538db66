/*
 * Render quality choices. FaceModifiers and DisplaySettings use distinct bits, so Lighting plus
 * Textures is 10. LightingModel, ShadowDisplayType and LightingQuality are single sequential
 * choices starting at 0.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    internal enum LightingModel
    {
        Invisible = 0,
        Constant = 1,
        Phong = 2,
        Gooch = 3,
    }
    internal enum ShadowDisplayType
    {
        None = 0,
        GroundPlane = 1,
        Full = 2,
        FullAndGround = 3,
    }
    internal enum LightingQuality
    {
        NoLighting = 0,
        PerFaceLighting = 1,
        PerVertexLighting = 2,
    }
    internal enum FaceModifiers
    {
        None = 0,
        Opacity = 1,
        Specular = 2,
    }
    internal enum DisplaySettings
    {
        None = 0,
        Backgrounds = 1,
        Lighting = 2,
        Materials = 4,
        Textures = 8,
    }
}
