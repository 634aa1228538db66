// Stand-in for the engine's native command-line input buffer type that 007's InputBuffer wraps (opaque).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcApInputBuffer
{
    private long storage;
}
