// Stand-ins for the engine's base object types (opaque native memory, as the repo's own native structs).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcRxObject
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcBaseObjectPtr
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct GcRxObjectPtr
{
    private long storage;
}

internal enum GcRxObjMod
{
    kModeAttach
}
