/*
 * Opaque 120-byte native value; one 8-byte field is declared, Size reserves the rest, and
 * UnsafeValueType flags a buffer that may overflow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [UnsafeValueType]
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 120)]
    internal unsafe struct RecordBlock120B
    {
        private long storage;
    }
}
