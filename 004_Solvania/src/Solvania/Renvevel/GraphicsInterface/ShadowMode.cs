/*
 * Shadow modes as sequential codes from 0 to 2.
 */
namespace Solvania.Renvevel.GraphicsInterface
{
    internal enum ShadowMode
    {
        Simple = 0,
        Sorted = 1,
        Segments = 2,
    }
}
