using System;

namespace Solvania.Renvevel.Geometry
{
    /// <summary>
    /// A 3x3 transform of the plane (native AcGeMatrix2d), as raster images pass their pixel
    /// transforms.
    /// </summary>
    public unsafe struct Matrix2d
    {
        internal fixed double m_entry[9];
    }
}
