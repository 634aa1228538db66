/*
 * Opaque 4-byte native value type, mirrored by size only, whose single int field fills all of it.
 */
using std;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std {
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal unsafe struct _Lockit
    {
        private int storage;
    }
}
