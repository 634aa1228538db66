/*
 * Face colouring choices, numbered 0 to 5 with None at 0.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    internal enum FaceColorMode
    {
        None = 0,
        ObjectColor = 1,
        BackgroundColor = 2,
        Mono = 3,
        Tint = 4,
        Desaturate = 5,
    }
}
