/*
 * Opaque 16-byte native C++ object block; Size fixes its length, and the long sets its alignment.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct OdDbMgdPointRef
    {
        private long storage;
    }
}
