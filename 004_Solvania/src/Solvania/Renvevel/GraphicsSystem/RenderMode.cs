/*
 * Render modes from -1 upward. HiddenLine and None share 2, so a stored 2 names both.
 */
namespace Solvania.Renvevel.GraphicsSystem
{
    internal enum RenderMode
    {
        BoundingBox = -1,
        DOptimized = 0,
        Wireframe = 1,
        HiddenLine = 2,
        None = 2,
        FlatShaded = 3,
        GouraudShaded = 4,
        FlatShadedWithWireframe = 5,
        GouraudShadedWithWireframe = 6,
        Count = 8,
    }
}
