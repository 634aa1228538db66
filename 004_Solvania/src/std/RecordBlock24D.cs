/*
 * Opaque 24-byte native value; one 8-byte field is declared and Size reserves the rest.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct RecordBlock24D
    {
        private long storage;
    }
}
