/*
 * Opaque 24-byte native C++ object block; the Size value fixes its length, and the long field sets
 * its alignment.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct OdMgDxfFiler 
    {
        long storage;
    }
}
