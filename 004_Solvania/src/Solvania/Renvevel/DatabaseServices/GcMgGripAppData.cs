#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

/// <summary>
/// Size = 16 reserves 16 bytes. The one declared long covers only the first 8.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16, Pack = 8)]
internal struct GcMgGripAppData
{
    // Using a long here because an IntPtr is not allowed. This struct must be blittable to marshal properly
    private long mP;
}
