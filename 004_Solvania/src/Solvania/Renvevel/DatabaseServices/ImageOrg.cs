/*
 * Pixel layout codes from 0 to 8, each naming one channel order or image kind.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    internal enum ImageOrg
    {
        Bitonal = 0,
        Palette = 1,
        Gray = 2,
        RGBA = 3,
        BGRA = 4,
        ARGB = 5,
        ABGR = 6,
        BGR = 7,
        RGB = 8,
    }
}
