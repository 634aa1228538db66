/*
 * Opaque 16-byte native value with explicit layout; storage sits at offset 0 and Size only
 * reserves the other 8 bytes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [NativeCppClass]
    [UnsafeValueType]
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    internal unsafe struct ExplicitWordBlock16
    {
        [FieldOffset(0)]
        private long storage;
    }
}
