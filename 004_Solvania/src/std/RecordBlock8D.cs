/*
 * Opaque 8-byte native value whose single long field fills its whole size.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe struct RecordBlock8D
    {
        private long storage;
    }
}
