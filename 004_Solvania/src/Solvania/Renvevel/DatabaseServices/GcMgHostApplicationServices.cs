#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices;

/// <summary>
/// Size = 1600 reserves the full native size. The one declared long covers only the first 8 bytes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 1600, Pack = 8)]
internal struct GcMgHostApplicationServices
{
    // Using a long here because an IntPtr is not allowed. This struct must be blittable to marshal properly
    private long mP;
}
