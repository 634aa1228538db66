/*
 * Opaque 16-byte value type for a native class; one 8-byte field is declared, and Size reserves
 * the rest.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Solvania.Renvevel.Runtime {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe struct OdMgStreamBuf
    {
        private long storage;
    }
}
