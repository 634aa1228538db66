/*
 * Opaque 40-byte value type for a native class; only its first 8 bytes are declared, and
 * StructLayout Size reserves the rest.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Solvania.Renvevel.Runtime {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal unsafe struct OdMgProgressMeter
    {
        private long storage;
    }
}
