/*
 * Opaque 32-byte native value; one 8-byte field is declared, Size reserves the rest, and
 * UnsafeValueType flags possible overflow.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [UnsafeValueType]
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal unsafe struct RecordBlock32A
    {
        private long storage;
    }
}
