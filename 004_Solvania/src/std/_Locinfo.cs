/*
 * Opaque 104-byte native value type, mirrored by size only; one 8-byte field is declared and Size
 * reserves the rest.
 */
using std;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    internal unsafe struct _Locinfo
    {
        private long storage;
    }
}
