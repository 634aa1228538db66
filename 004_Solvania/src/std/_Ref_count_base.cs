/*
 * Opaque 16-byte native value type, mirrored by size only; one 8-byte field is declared and Size
 * reserves the rest.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe struct _Ref_count_base
    {
        private long storage;
    }
}
