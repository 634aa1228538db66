#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices;

/// <summary>
/// Size and Pack must match the native type. The single long fills all 8 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8, Pack = 8)]
internal struct GcDbAssocValueProviderPEImpl
{
    // Using a long here because an IntPtr is not allowed. This struct must be blittable to marshal properly
    private long mP;
}
