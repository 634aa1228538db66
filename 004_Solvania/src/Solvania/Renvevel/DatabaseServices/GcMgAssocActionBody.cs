#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices;

/// <summary>
/// Size = 32 reserves the full native size, although only one 8-byte field is declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 8, Size = 32)]
[NativeCppClass]
internal struct GcMgAssocActionBody
{
    // Using a long here because an IntPtr is not allowed. This struct must be blittable to marshal properly
    private long mP;
}
