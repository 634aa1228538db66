#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices;

/// <summary>
/// Size = 24 makes the struct 24 bytes, although only one 8-byte field is declared.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24, Pack = 8)]
internal struct GcDbAssocDependencyBodyImpl
{
    // Using a long here because an IntPtr is not allowed. This struct must be blittable to marshal properly
    private long mP;
}
